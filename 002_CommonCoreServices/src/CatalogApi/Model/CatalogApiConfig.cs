/*
 * Carries the catalog API base URL and API key, read from JSON under the same names.
 */
using Newtonsoft.Json;

namespace Common.Core.Services.CatalogApi.Model
{
    public class CatalogApiConfig
    {
        [JsonProperty(PropertyName = "BaseUrl")]
        public string BaseUrl;

        [JsonProperty(PropertyName = "ApiKey")]
        public string ApiKey;
    }
}
