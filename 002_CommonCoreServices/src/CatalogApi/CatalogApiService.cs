/*
 * Keeps the older catalog service type usable by inheriting all fetching from
 * CatalogDataApiService while also implementing ICatalogApiService.
 */
using System;
using Common.Core.Services.CatalogApi.Model;
using Newtonsoft.Json;
using JetBrains.Annotations;

namespace Common.Core.Services.CatalogApi
{
    [Obsolete("Use CatalogDataApiService instead.")]
    public class CatalogApiService : CatalogDataApiService, ICatalogApiService
    {
    }
}
