/*
 * App entries for a product: each has a name, a description, store links as StoreElement and
 * images that share the gallery's ImageElement shape.
 */
using Common.Core.Services.CatalogApi.Model.json;
using Newtonsoft.Json;

namespace Common.Core.Services.CatalogApi.Model.inner
{    
    public class Apps
    {
        [JsonProperty("list")]
        public AppsList[] List { get; set; }
    }

    public class AppsList
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("stores")]
        public StoreElement[] Stores { get; set; }

        [JsonProperty("images")]
        public ImageElement[] Images { get; set; }
    }
}
