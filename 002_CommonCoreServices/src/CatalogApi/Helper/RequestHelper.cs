/*
 * Thin HTTP layer for the catalog code, where each request goes out on a fresh HttpClient with a
 * 10-second timeout and that client is disposed afterwards. Authentication is picked per call
 * through the private GetConfiguredHttpClient overloads, either as a subscription-key header or as
 * HTTP Basic credentials. The string and object methods sit on top of the GetAsync overloads and
 * read or deserialize the body. Every exception is swallowed, so a caller sees failure only as
 * null or as the fallback it passed in.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace Common.Core.Services.CatalogApi.Helper
{
    public class RequestHelper : IRequestHelper
    {
        /// <summary>
        /// Milliseconds, so 10000 gives a 10-second limit; a request that runs longer throws and
        /// ends in the swallowed-exception path.
        /// </summary>
        private const int Timeout = 10000;

        /// <summary>
        /// Returns the body only on a success status; a null key, a non-success status or any
        /// exception leaves it null.
        /// </summary>
        public async Task<string> GetJsonStringAsync(string url, string apiKey)
        {
            string jsonString = null;
            try
            {
                using (HttpResponseMessage response = await GetAsync(url, apiKey))
                {
                    if (response != null && response.IsSuccessStatusCode)
                    {
                        using (HttpContent content = response.Content)
                        {
                            jsonString = await content.ReadAsStringAsync();
                        }
                    }
                }
            }
            catch (Exception)
            {
                //ignored
            }

            return jsonString;
        }

        /// <summary>
        /// With either credential null or empty, the fallback comes back and no request is sent; a
        /// non-success status or any exception also yields the fallback.
        /// </summary>
        public async Task<T> GetObjectAsync<T>(string url, string userName, string pass, T fallback)
        {
            // Check we have a username and password.
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(pass))
            {
                return fallback;
            }

            T result = fallback;
            try
            {
                using (HttpResponseMessage response = await GetAsync(url, userName, pass))
                {
                    if (response != null && response.IsSuccessStatusCode)
                    {
                        using (HttpContent content = response.Content)
                        {
                            // A malformed body throws here and is caught below, so it also results
                            // in the fallback.
                            result = JsonConvert.DeserializeObject<T>(await content.ReadAsStringAsync());
                        }
                    }
                }
            }
            catch (Exception)
            {
                //ignored
            }

            return result;
        }

        /// <summary>
        /// Only a null key is rejected here; any failure during the request also produces a null
        /// result.
        /// </summary>
        public async Task<HttpResponseMessage> GetAsync(string url, string apiKey)
        {
            // We need an ApiKey.
            if (apiKey == null)
            {
                return null;
            }

            HttpResponseMessage responseMessage = null;

            try
            {
                using (HttpClient client = GetConfiguredHttpClient(apiKey))
                {
                    // The default completion mode buffers the body before returning, so callers
                    // can still read the content after this client is disposed.
                    responseMessage = await client.GetAsync(url);
                }
            }
            catch (Exception)
            {
                // ignored
            }
            return responseMessage;
        }

        public async Task<HttpResponseMessage> GetAsync(string url, string userName = null, string pass = null)
        {
            HttpResponseMessage responseMessage = null;
            try
            {
                // If only one credential is given, the request goes out without authentication
                // rather than failing.
                bool usingAuthentication = !string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(pass);
                using (HttpClient client = usingAuthentication
                    ? GetConfiguredHttpClient(userName, pass)
                    : GetConfiguredHttpClient())
                {
                    responseMessage = await client.GetAsync(url);
                }
            }
            catch (Exception)
            {
                // ignored
            }

            return responseMessage;
        }

        /// <summary>
        /// Uses basic auth only and returns the fallback when credentials are empty, when the
        /// status is not a success, or when anything throws.
        /// </summary>
        public async Task<T> ExecutePutAsync<T>(string url, string userName, string pass, HttpContent httpContent, T fallback)
        {
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(pass))
            {
                return fallback;
            }

            T result = fallback;
            try
            {
                using (HttpClient client = GetConfiguredHttpClient(userName, pass))
                {
                    using (HttpResponseMessage response = await client.PutAsync(url, httpContent))
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            using (HttpContent content = response.Content)
                            {
                                result = JsonConvert.DeserializeObject<T>(await content.ReadAsStringAsync());
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Hide the errors when Put fails.
            }
            return result;
        }

        private static HttpClient GetConfiguredHttpClient(string basicAuthUsername, string basicAuthPassword)
        {
            HttpClient client = GetConfiguredHttpClient();
            // Example: user "a" and password "b" give "a:b", which becomes the header value "Basic
            // YTpi".
            byte[] byteArray = Encoding.UTF8.GetBytes(basicAuthUsername + ":" + basicAuthPassword);
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(byteArray));
            return client;
        }

        private static HttpClient GetConfiguredHttpClient(string apiKey)
        {
            HttpClient client = GetConfiguredHttpClient();
            // Added as a default header, so it travels on every request this client sends.
            client.DefaultRequestHeaders.Add("Ocp-Apim-Subscription-Key", apiKey);
            return client;
        }

        /// <summary>
        /// Base client for both auth variants; the caller owns the returned instance and must
        /// dispose it.
        /// </summary>
        private static HttpClient GetConfiguredHttpClient()
        {
            var client = new HttpClient
            {
                Timeout = TimeSpan.FromMilliseconds(Timeout)
            };
            return client;
        }
    }
}
