/*
 * Article data for a product: a list of articles, an attribute list in the shared key-and-name
 * Category shape, and a declared list size. Each article carries ids, a gallery, CAD drawings,
 * attribute values and state.
 */
using Common.Core.Services.CatalogApi.Model.json;
using Newtonsoft.Json;

namespace Common.Core.Services.CatalogApi.Model.inner
{    
    public class Articles
    {
        [JsonProperty("articlesList")]
        public ArticlesList[] ArticlesList { get; set; }

        [JsonProperty("attributesList")]
        public Category[] AttributesList { get; set; }

        /// <summary>
        /// Taken from the JSON as is, not counted from ArticlesList.
        /// </summary>
        [JsonProperty("articlesListSize")]
        public long ArticlesListSize { get; set; }
    }

    public class ArticlesList
    {
        [JsonProperty("key")]
        public string Key { get; set; }

        [JsonProperty("articleId")]
        public string ArticleId { get; set; }

        [JsonProperty("idInternal")]
        public string IdInternal { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("gallery")]
        public Gallery Gallery { get; set; }

        [JsonProperty("cadDrawings")]
        public CadDrawings CadDrawings { get; set; }

        [JsonProperty("attributeValues")]
        public AttributeValue[] AttributeValues { get; set; }

        [JsonProperty("state")]
        public State State { get; set; }

        [JsonProperty("tenderTextProductId")]
        public object TenderTextProductId { get; set; }
    }

    public class AttributeValue
    {
        [JsonProperty("key")]
        public string Key { get; set; }

        /// <summary>
        /// Each attribute keeps both a display Value and a separate RawValue string.
        /// </summary>
        [JsonProperty("value")]
        public string Value { get; set; }

        [JsonProperty("rawValue")]
        public string RawValue { get; set; }

        /// <summary>
        /// Untyped here, unlike the typed Unit[] on technical data rows.
        /// </summary>
        [JsonProperty("unit")]
        public object[] Unit { get; set; }
    }
}
