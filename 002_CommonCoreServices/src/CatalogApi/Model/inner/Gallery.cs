/*
 * Image gallery: an untyped name and description plus ImageElement entries, each offering one
 * image as several Uri renditions, from a small thumbnail up to the original.
 */
using System;
using Common.Core.Services.CatalogApi.Model.json;
using Newtonsoft.Json;

namespace Common.Core.Services.CatalogApi.Model.inner
{
    public class Gallery
    {
        [JsonProperty("name")]
        public object Name { get; set; }

        [JsonProperty("description")]
        public object Description { get; set; }

        [JsonProperty("list")]
        public ImageElement[] List { get; set; }
    }

    /// <summary>
    /// Shared by galleries, app entries and spare parts.
    /// </summary>
    public class ImageElement
    {
        [JsonProperty("key")]
        public string Key { get; set; }

        /// <summary>
        /// Each rendition is its own Uri, and any of them stays null when its key is missing.
        /// </summary>
        [JsonProperty("thumbnailSmall")]
        public Uri ThumbnailSmall { get; set; }

        [JsonProperty("thumbnail")]
        public Uri Thumbnail { get; set; }

        [JsonProperty("small")]
        public Uri Small { get; set; }

        [JsonProperty("medium")]
        public Uri Medium { get; set; }

        [JsonProperty("large")]
        public Uri Large { get; set; }

        [JsonProperty("original")]
        public Uri Original { get; set; }

        [JsonProperty("orientation")]
        public string Orientation { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("eps")]
        public string Eps { get; set; }
    }
}
