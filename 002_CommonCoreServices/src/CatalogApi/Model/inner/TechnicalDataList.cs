/*
 * Technical data rows: each has a key, name, display value, raw value, sequence number and units
 * given as encoding-and-value pairs.
 */
using System.Collections.Generic;
using System.Text;
using Common.Core.Services.CatalogApi.Model.json;
using Newtonsoft.Json;

namespace Common.Core.Services.CatalogApi.Model.inner
{
    public class TechnicalDataList
    {
        [JsonProperty("list")]
        public TechnicalDataListList[] List { get; set; }
    }

    public class TechnicalDataListList
    {
        [JsonProperty("key")]
        public string Key { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }

        [JsonProperty("rawValue")]
        public string RawValue { get; set; }

        /// <summary>
        /// Carried as read; nothing here sorts rows by it.
        /// </summary>
        [JsonProperty("sequence")]
        public long Sequence { get; set; }

        /// <summary>
        /// Typed units, unlike the untyped unit array on article attribute values.
        /// </summary>
        [JsonProperty("unit")]
        public Unit[] Unit { get; set; }
    }

    public class Unit
    {
        [JsonProperty("encoding")]
        public string Encoding { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
