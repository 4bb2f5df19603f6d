/*
 * Contract for the catalog HTTP helpers: GET with an API key or basic credentials, GET with JSON
 * deserialization and a fallback value, and PUT.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace Common.Core.Services.CatalogApi.Helper
{
    public interface IRequestHelper
    {
        Task<string> GetJsonStringAsync(string url, string apiKey);

        Task<T> GetObjectAsync<T>(string url, string userName, string pass, T fallback);

        Task<HttpResponseMessage> GetAsync(string url, string apiKey);

        /// <summary>
        /// In RequestHelper, a call with one argument or with three reaches this overload, because
        /// two string arguments bind to the API-key overload.
        /// </summary>
        Task<HttpResponseMessage> GetAsync(string url, string userName = null, string pass = null);

        Task<T> ExecutePutAsync<T>(string url, string userName, string pass, HttpContent httpContent, T fallback);
    }
}
