/*
 * Spare parts of a product: each entry identifies a part by Guid product id, key and name, with a
 * manufacture range, an image and its own list of articles.
 */
using System;
using Common.Core.Services.CatalogApi.Model.json;
using Newtonsoft.Json;

namespace Common.Core.Services.CatalogApi.Model.inner
{    
    public class SpareParts
    {
        [JsonProperty("list")]
        public SparePartsList[] List { get; set; }
    }

    public class SparePartsList
    {
        [JsonProperty("productId")]
        public Guid ProductId { get; set; }

        [JsonProperty("key")]
        public string Key { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("brandNames")]
        public object BrandNames { get; set; }

        [JsonProperty("series")]
        public object Series { get; set; }

        /// <summary>
        /// A single string, while BrandNames and Series are untyped.
        /// </summary>
        [JsonProperty("types")]
        public string Types { get; set; }

        /// <summary>
        /// A non-nullable long, so a JSON null here makes deserialization throw, while
        /// ManufactureTo, typed as object, accepts null.
        /// </summary>
        [JsonProperty("manufactureFrom")]
        public long ManufactureFrom { get; set; }

        [JsonProperty("manufactureTo")]
        public object ManufactureTo { get; set; }

        [JsonProperty("image")]
        public ImageElement Image { get; set; }

        [JsonProperty("sparePartArticles")]
        public SparePartArticles SparePartArticles { get; set; }
    }
}
