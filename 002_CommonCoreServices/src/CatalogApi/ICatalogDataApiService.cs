/*
 * Catalog contract with the same single-product lookups as ICatalogApiService, plus a search that
 * returns a paged result set of products for a bleDevice value.
 */
using Common.Core.Services.CatalogApi.Model;

using System.Threading.Tasks;

namespace Common.Core.Services.CatalogApi
{
    public interface ICatalogDataApiService : IBaseCatalogApiService
    {
        Task<CatalogProductInfo> FetchProductInfoByIdAsync(string localizationIdentifier, string productId);

        Task<CatalogProductInfo> FetchProductInfoByArticleNumberAsync(string localizationIdentifier, string articleNumber);

        Task<CatalogProductInfos> FetchProductsByBleDeviceAsync(string localizationIdentifier, string bleDevice);
    }
}
