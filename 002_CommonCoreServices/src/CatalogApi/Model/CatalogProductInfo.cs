/*
 * Root product record deserialized from catalog JSON, with each property bound to its camelCase
 * key through JsonProperty. Nested sections use the types in the inner namespace, and several of
 * those shapes are reused: characteristics share ApplicationPurposes, while combinable products
 * and intended-use overviews share Accessories.
 */
using System;
using Common.Core.Services.CatalogApi.Model.inner;

using Newtonsoft.Json;

namespace Common.Core.Services.CatalogApi.Model
{
    public class CatalogProductInfo
    {
        /// <summary>
        /// A missing productId leaves Guid.Empty. A string that is not a Guid makes deserialization
        /// throw, and RequestHelper turns that into its fallback.
        /// </summary>
        [JsonProperty("productId")]
        public Guid ProductId { get; set; }

        [JsonProperty("key")]
        public string Key { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Typed as object, so whatever JSON arrives is kept as a JToken or a primitive value
        /// instead of being mapped to a class.
        /// </summary>
        [JsonProperty("description")]
        public object Description { get; set; }

        [JsonProperty("brandName")]
        public string BrandName { get; set; }

        [JsonProperty("series")]
        public object Series { get; set; }

        [JsonProperty("productBrand")]
        public string ProductBrand { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("system")]
        public object System { get; set; }

        [JsonProperty("gallery")]
        public Gallery Gallery { get; set; }

        [JsonProperty("variant")]
        public object Variant { get; set; }

        [JsonProperty("state")]
        public State State { get; set; }

        [JsonProperty("articles")]
        public Articles Articles { get; set; }

        [JsonProperty("technicalDataList")]
        public TechnicalDataList TechnicalDataList { get; set; }

        [JsonProperty("additionalInformation")]
        public AdditionalInformation AdditionalInformation { get; set; }

        [JsonProperty("scopeOfDelivery")]
        public ScopeOfDelivery ScopeOfDelivery { get; set; }

        /// <summary>
        /// Read with the ApplicationPurposes shape, which is a list of key, name and sequence
        /// entries.
        /// </summary>
        [JsonProperty("characteristics")]
        public ApplicationPurposes Characteristics { get; set; }

        [JsonProperty("applicationPurposes")]
        public ApplicationPurposes ApplicationPurposes { get; set; }

        [JsonProperty("accessories")]
        public Accessories Accessories { get; set; }

        [JsonProperty("canBeCombinedWith")]
        public Accessories CanBeCombinedWith { get; set; }

        [JsonProperty("spareParts")]
        public SpareParts SpareParts { get; set; }

        [JsonProperty("documents")]
        public Documents Documents { get; set; }

        [JsonProperty("videos")]
        public Videos Videos { get; set; }

        [JsonProperty("apps")]
        public Apps Apps { get; set; }

        [JsonProperty("accessoriesOverviews")]
        public AccessoriesOverviews AccessoriesOverviews { get; set; }

        [JsonProperty("intendedUseOverviews")]
        public Accessories IntendedUseOverviews { get; set; }

        /// <summary>
        /// A plain array rather than a list wrapper like the sections above; it stays null when the
        /// key is absent.
        /// </summary>
        [JsonProperty("categories")]
        public Category[] Categories { get; set; }
    }
}
