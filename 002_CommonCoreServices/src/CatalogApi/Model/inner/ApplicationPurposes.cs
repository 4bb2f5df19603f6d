/*
 * Keyed, named entries with a sequence number. CatalogProductInfo uses the wrapper for both
 * characteristics and application purposes, and ScopeOfDelivery uses the entries directly.
 */
using Newtonsoft.Json;

namespace Common.Core.Services.CatalogApi.Model.inner
{    
    public class ApplicationPurposes
    {
        [JsonProperty("list")]
        public IncludedElement[] List { get; set; }
    }

    public class IncludedElement
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("key")]
        public string Key { get; set; }

        [JsonProperty("sequence")]
        public long Sequence { get; set; }
    }
}
