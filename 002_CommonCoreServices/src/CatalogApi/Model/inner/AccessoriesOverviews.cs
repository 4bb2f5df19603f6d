/*
 * Wrapper for a list of name and URL entries, sharing StoreElement with app store links.
 */
using Newtonsoft.Json;

namespace Common.Core.Services.CatalogApi.Model.inner
{
    public class AccessoriesOverviews
    {
        [JsonProperty("list")]
        public StoreElement[] List { get; set; }
    }
}
