/*
 * Video list for a product, where each entry holds only an id read from the youtubeID key.
 */
using Newtonsoft.Json;

namespace Common.Core.Services.CatalogApi.Model.inner
{    
    public class Videos
    {
        [JsonProperty("list")]
        public VideosList[] List { get; set; }
    }

    public class VideosList
    {
        [JsonProperty("youtubeID")]
        public string YoutubeId { get; set; }
    }
}
