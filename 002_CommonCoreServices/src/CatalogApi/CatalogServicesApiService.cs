/*
 * A catalog service that adds nothing to the base class's URL building and JSON fetching.
 */
using Common.Core.Services.CatalogApi.Helper;
using Common.Core.Services.CatalogApi.Model;

namespace Common.Core.Services.CatalogApi
{
    public class CatalogServicesApiService : BaseCatalogApiService, IBaseCatalogApiService
    {
    }
}
