/*
 * Wrapper and entry shape for lists of linked products. CatalogProductInfo reuses it for
 * accessories, combinable products and intended-use overviews.
 */
using Newtonsoft.Json;

namespace Common.Core.Services.CatalogApi.Model.inner
{
    public class Accessories
    {
        [JsonProperty("list")]
        public AccessoriesList[] List { get; set; }
    }

    public class AccessoriesList
    {
        [JsonProperty("key")]
        public string Key { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// A 64-bit count read straight from the JSON.
        /// </summary>
        [JsonProperty("numberArticles")]
        public long NumberArticles { get; set; }

        [JsonProperty("state")]
        public State State { get; set; }

        [JsonProperty("gallery")]
        public Gallery Gallery { get; set; }

        [JsonProperty("sku")]
        public string Sku { get; set; }

        /// <summary>
        /// Untyped, so any JSON shape for seriesName is accepted as is.
        /// </summary>
        [JsonProperty("seriesName")]
        public object SeriesName { get; set; }
    }
}
