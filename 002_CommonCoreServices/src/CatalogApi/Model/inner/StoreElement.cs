/*
 * Name and Uri pair, used for app store links and for accessories overviews.
 */
using System;
using Common.Core.Services.CatalogApi.Model.json;
using Newtonsoft.Json;

namespace Common.Core.Services.CatalogApi.Model.inner
{    
    public class StoreElement
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("url")]
        public Uri Url { get; set; }
    }
}
