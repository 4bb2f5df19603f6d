/*
 * Holds catalog API settings and a request helper for derived catalog services, which turn
 * relative paths into full URLs and fetch raw JSON strings. Initialize must supply a config before
 * GetUrl is used, because GetUrl dereferences it directly; GetJsonStringAsync instead returns null
 * until a config is set.
 */
using System.Threading.Tasks;
using Common.Core.Services.CatalogApi.Helper;
using Common.Core.Services.CatalogApi.Model;
using JetBrains.Annotations;

namespace Common.Core.Services.CatalogApi
{
    public class BaseCatalogApiService { 
        private readonly IRequestHelper mRequestHelper;
        private CatalogApiConfig mApiConfig;

        protected BaseCatalogApiService()
        {
            mRequestHelper = new RequestHelper();
        }

        public void Initialize(CatalogApiConfig apiConfig)
        {
            mApiConfig = apiConfig;
        }

        public bool IsInitialized
        {
            get { return mApiConfig != null; }
        }

        protected string GetUrl(string relativeUrl)
        {
            return Combine(mApiConfig.BaseUrl, relativeUrl);
        }
            
        private static string Combine(string baseUrl, [NotNull] string relativeUrl)
        {
            // Blank or whitespace-only values also raise ArgumentNullException, not only null
            // ones.
            if (string.IsNullOrWhiteSpace(baseUrl))
            {
                throw new System.ArgumentNullException(nameof(baseUrl));
            }

            if (string.IsNullOrWhiteSpace(relativeUrl))
            {
                throw new System.ArgumentNullException(nameof(relativeUrl));
            }

            // Trims slashes at the seam so exactly one separates the parts: base "root/" with
            // relative "/de/products/7" gives "root/de/products/7".
            return $"{baseUrl.TrimEnd('/')}/{relativeUrl.TrimStart('/')}";
        }

        protected async Task<string> GetJsonStringAsync([NotNull] string url)
        {
            if (!IsInitialized)
            {
                return null;
            }

            return await mRequestHelper.GetJsonStringAsync(url, mApiConfig.ApiKey);
        }
    }
}
