/*
 * Fetches catalog product data by product id, article number or BLE device. Each call builds a
 * localized relative path, resolves it against the configured base URL and deserializes the JSON
 * reply. All three share GetResult, so an uninitialized service or an empty reply gives null
 * instead of an exception.
 */
using Common.Core.Services.CatalogApi.Model;
using Common.Core.Services.CatalogApi.Model.json;
using Newtonsoft.Json;
using System.Threading.Tasks;
using JetBrains.Annotations;

namespace Common.Core.Services.CatalogApi
{
    public class CatalogDataApiService : BaseCatalogApiService, ICatalogDataApiService
    {
        public async Task<CatalogProductInfo> FetchProductInfoByIdAsync([NotNull] string localizationIdentifier, [NotNull] string productId)
        {
            string url = GetUrl(localizationIdentifier + "/products/" + productId);
            return await GetResult<CatalogProductInfo>(url);
        }

        public async Task<CatalogProductInfo> FetchProductInfoByArticleNumberAsync([NotNull] string localizationIdentifier, [NotNull] string articleNumber)
        {
            string url = GetUrl(localizationIdentifier + "/articles/" + articleNumber);
            return await GetResult<CatalogProductInfo>(url);
        }

        public async Task<CatalogProductInfos>FetchProductsByBleDeviceAsync([NotNull] string localizationIdentifier, [NotNull] string bleDevice)
        {
            // Example: localization "de" and device "X1" give the path
            // "de/products/search?responseSize=fullSpareParts&bleDevice=X1"; the device value goes
            // into the query as given.
            string url = GetUrl(localizationIdentifier + "/products/search?responseSize=fullSpareParts&bleDevice=" + bleDevice);
            return await GetResult<CatalogProductInfos>(url);
        }

        private async Task<T> GetResult<T>([NotNull] string url)
        {
            string jsonResult = await GetJsonStringAsync(url);
            return string.IsNullOrEmpty(jsonResult) ? default(T) : JsonConvert.DeserializeObject<T>(jsonResult, Converter.Settings);
        }
    }
}
