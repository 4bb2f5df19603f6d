/*
 * Setup contract shared by catalog services: configure them with Initialize, then check readiness
 * with IsInitialized.
 */
using Common.Core.Services.CatalogApi.Model;

namespace Common.Core.Services.CatalogApi
{
    public interface IBaseCatalogApiService
    {
        void Initialize(CatalogApiConfig catalogApiConfig);

        bool IsInitialized { get; }
    }
}
