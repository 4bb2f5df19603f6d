/*
 * CAD drawing entries for an article: a name, a content type and a URL read into System.Uri.
 */
using System;
using Common.Core.Services.CatalogApi.Model.json;
using Newtonsoft.Json;

namespace Common.Core.Services.CatalogApi.Model.inner
{    
    public class CadDrawings
    {
        [JsonProperty("list")]
        public CadDrawingsList[] List { get; set; }
    }

    public class CadDrawingsList
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Parsed into a Uri during deserialization instead of being kept as a string.
        /// </summary>
        [JsonProperty("url")]
        public Uri Url { get; set; }

        [JsonProperty("contentType")]
        public string ContentType { get; set; }
    }
}
