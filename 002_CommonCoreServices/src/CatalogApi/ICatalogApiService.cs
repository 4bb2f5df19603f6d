/*
 * Catalog lookup contract that fetches one product's info, either by product id or by article
 * number, within a given localization.
 */
using Common.Core.Services.CatalogApi.Model;

using System.Threading.Tasks;

namespace Common.Core.Services.CatalogApi
{
    public interface ICatalogApiService : IBaseCatalogApiService
    {
        Task<CatalogProductInfo> FetchProductInfoByIdAsync(string localizationIdentifier, string productId);

        Task<CatalogProductInfo> FetchProductInfoByArticleNumberAsync(string localizationIdentifier, string articleNumber);
    }
}
