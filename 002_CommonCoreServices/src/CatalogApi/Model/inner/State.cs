/*
 * Lifecycle state of a product or article: untyped from, indicator and replacement links, optional
 * BIM flags, and a buyable flag.
 */
using Common.Core.Services.CatalogApi.Model.json;
using Newtonsoft.Json;

namespace Common.Core.Services.CatalogApi.Model.inner
{
    public class State
    {
        [JsonProperty("from")]
        public object From { get; set; }

        [JsonProperty("indicator")]
        public object Indicator { get; set; }

        /// <summary>
        /// Nullable, so an absent or null value stays distinct from false; Buyable is not nullable
        /// and becomes false when missing.
        /// </summary>
        [JsonProperty("bimRelevant")]
        public bool? BimRelevant { get; set; }

        [JsonProperty("bimReady")]
        public bool? BimReady { get; set; }

        [JsonProperty("replacementFor")]
        public object ReplacementFor { get; set; }

        [JsonProperty("replacedBy")]
        public object ReplacedBy { get; set; }

        [JsonProperty("buyable")]
        public bool Buyable { get; set; }
    }
}
