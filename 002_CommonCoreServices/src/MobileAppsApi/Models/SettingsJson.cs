/*
 * Models a settings reply: a meta block with the settings version, and a Data payload that
 * Json.NET reads from a base64 string.
 */
using Newtonsoft.Json;

namespace Common.Core.Services.MobileAppsApi.Models
{
    public class SettingsJson
    {
        [JsonProperty]
        public MetaJsonData Meta { get; set; }

        [JsonProperty]
        public byte[] Data { get; set; }
    }

    public class MetaJsonData
    {
        [JsonProperty]
        public long SettingsVersion { get; set; }
    }
}
