/*
 * Delivery contents: included items as IncludedElement, untyped not-included items, and a flag
 * that deserializes to false when it is missing.
 */
using Newtonsoft.Json;

namespace Common.Core.Services.CatalogApi.Model.inner
{
    public class ScopeOfDelivery
    {
        [JsonProperty("included")]
        public IncludedElement[] Included { get; set; }

        [JsonProperty("notIncluded")]
        public object[] NotIncluded { get; set; }

        [JsonProperty("hasScopeOfDelivery")]
        public bool HasScopeOfDelivery { get; set; }
    }
}
