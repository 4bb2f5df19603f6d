/*
 * Articles listed under one spare part: each entry carries a key, type, position, name and
 * remarks, all as strings.
 */
using System;
using Common.Core.Services.CatalogApi.Model.json;
using Newtonsoft.Json;

namespace Common.Core.Services.CatalogApi.Model.inner
{
    public class SparePartArticles
    {
        [JsonProperty("sparePartArticlesList")]
        public SparePartArticlesList[] SparePartArticlesList { get; set; }
    }

    public class SparePartArticlesList
    {
        [JsonProperty("key")]
        public string Key { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        /// <summary>
        /// Kept as a string, so nothing here orders entries by position numerically.
        /// </summary>
        [JsonProperty("position")]
        public string Position { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("remarks")]
        public string Remarks { get; set; }
    }
}
