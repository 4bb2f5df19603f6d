/*
 * One page of product search results: Results holds the products, Offset, Count and Total place
 * the page within the full set, and First and Last mark its ends.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace Common.Core.Services.CatalogApi.Model
{
    public class CatalogProductInfos
    {
        [JsonProperty("offset")]
        public int Offset { get; set; }

        [JsonProperty("total")]
        public int Total { get; set; }

        [JsonProperty("results")]
        public List<CatalogProductInfo> Results { get; set; }

        [JsonProperty("count")]
        public int Count { get; set; }

        [JsonProperty("first")]
        public bool First { get; set; }

        [JsonProperty("last")]
        public bool Last { get; set; }
    }
}
