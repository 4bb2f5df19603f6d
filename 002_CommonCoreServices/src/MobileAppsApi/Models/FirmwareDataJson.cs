/*
 * Models a firmware package reply from JSON and derives the firmware file name and version from
 * DataUrl. FirmwareFileName takes the last path segment of DataUrl, and FirmwareVersion parses
 * that name, so both are null when DataUrl is null. For example, a URL ending in
 * "pkg_RS12_TS34.zip" gives version 12.34.
 */
using System.IO;
using Newtonsoft.Json;
using Common.Core.Services.Utils;

namespace Common.Core.Services.MobileAppsApi.Models
{
    public class FirmwareDataJson
    {
        [JsonProperty]
        public long FirmwarePackageVersion { get; set; }

        [JsonProperty]
        public string RsVersion { get; set; }

        [JsonProperty]
        public string TsVersion { get; set; }

        [JsonProperty]
        public string DataUrl { get; set; }

        [JsonProperty]
        public string Error { get; set;}

        public System.Version FirmwareVersion
        {
            get
            {
                return FirmwareVersionUtils.ParseVersionFromFileName(FirmwareFileName);
            }
        }

        public string FirmwareFileName
        {
            get
            {
                if (DataUrl == null)
                {
                    return null;
                }

                return Path.GetFileName(DataUrl);
            }
        }
    }
}
