/*
 * Downloadable documents for a product: each has a description, a content type, a URL read as Uri,
 * and the languages it covers.
 */
using System;
using Common.Core.Services.CatalogApi.Model.json;
using Newtonsoft.Json;

namespace Common.Core.Services.CatalogApi.Model.inner
{    
    public class Documents
    {
        [JsonProperty("list")]
        public DocumentsList[] List { get; set; }
    }

    public class DocumentsList
    {
        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("contentType")]
        public string ContentType { get; set; }

        [JsonProperty("url")]
        public Uri Url { get; set; }

        /// <summary>
        /// A plain string array that stays null when the key is absent.
        /// </summary>
        [JsonProperty("languages")]
        public string[] Languages { get; set; }
    }
}
