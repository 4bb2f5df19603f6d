/*
 * Additional-information block: a list of groups, each with plain text items and an untyped
 * replaceStatus that keeps whatever JSON arrives.
 */
using Newtonsoft.Json;

namespace Common.Core.Services.CatalogApi.Model.inner
{
    public class AdditionalInformation
    {
        [JsonProperty("list")]
        public AdditionalInformationList[] List { get; set; }
    }

    public class AdditionalInformationList
    {
        [JsonProperty("items")]
        public string[] Items { get; set; }

        [JsonProperty("replaceStatus")]
        public object ReplaceStatus { get; set; }
    }
}
