/*
 * Calls a mobile apps backend over one shared HttpClient to read settings and firmware information
 * and to download files. The constructor fixes the credentials, a ten-second timeout, a User-Agent
 * and the Firmware and Settings root URLs. Each query method then appends path segments and passes
 * through GetJson or GetStringAsync, which wrap results and failures in BaseResponse rather than
 * throwing. GetJson and DownloadItemAsync go through SendAsync, which disposes the request and
 * response once the caller's handler finishes, so each handler reads the body inside it.
 */
using Common.Core.Services.MobileAppsApi;
using Common.Core.Services.MobileAppsApi.Models;
using Newtonsoft.Json;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;

namespace Common.Core.Services.MobileAppsApi.Implementations
{
    [UsedImplicitly]
    public class MobileAppsService : IMobileAppsService
    {
        /// <summary>
        /// Because SendAsync and GetAsync buffer the whole body, this limit also covers receiving
        /// large downloads.
        /// </summary>
        private const int RequestTimeoutSeconds = 10;

        private readonly string mFirmwareUrl;
        private readonly string mSettingsUrl;
        private readonly HttpClient mHttpClient;

        public MobileAppsService([NotNull] IMobileAppServiceConfiguration serviceConfiguration)
        {
            // The handler uses these credentials to answer authentication challenges from the
            // server.
            var credentials = new NetworkCredential(serviceConfiguration.UserName, serviceConfiguration.Password);

            mHttpClient = new HttpClient(new HttpClientHandler() { Credentials = credentials })
            {
                Timeout = TimeSpan.FromSeconds(RequestTimeoutSeconds)
            };
            mHttpClient.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue(serviceConfiguration.AppName, serviceConfiguration.AppVersion));

            string baseUrl = serviceConfiguration.Url;
            // Example: Url "svc" gives "svc/Firmware" and "svc/Settings"; the base is used as
            // given.
            mFirmwareUrl = baseUrl + "/Firmware";
            mSettingsUrl = baseUrl + "/Settings";
        }

        public async Task<BaseResponse<string>> GetSettingsAsync(string settingsTypeOrDeviceIdentifier = null)
        {
            try
            {
                // An empty or null identifier requests the Settings root itself; otherwise "X"
                // requests "svc/Settings/X".
                var requestString = !string.IsNullOrEmpty(settingsTypeOrDeviceIdentifier)
                    ? mSettingsUrl + "/" + settingsTypeOrDeviceIdentifier
                    : mSettingsUrl ?? "";
                return await GetStringAsync(requestString);
            }
            catch (Exception e)
            {
                return new BaseResponse<string>(ErrorCode.Exception, e.Message);
            }
        }

        public async Task<BaseResponse<FirmwareDataJson>> GetFirmwareInfoAsync(
            string deviceIdentifier)
        {
            // Example: device "D1" gives "svc/Firmware/D1".
            string restUrl = mFirmwareUrl + "/" + deviceIdentifier;
            return await GetJson<FirmwareDataJson>(restUrl);
        }

        public async Task<BaseResponse<SettingsJson>> GetAppSettingsAsync(long settingsVersion)
        {
            string restUrl = $"{mSettingsUrl}/{settingsVersion}";
            return await GetJson<SettingsJson>(restUrl);
        }

        public async Task<BaseResponse<SettingsJson>> GetAppSettingsAsync(long settingsVersion, string marketCode)
        {
            // This URL has the same {version}/{segment} shape as the device and settings-type
            // overloads below, so the server tells them apart only by the value in the second
            // segment.
            string restUrl = $"{mSettingsUrl}/{settingsVersion}/{marketCode}";
            return await GetJson<SettingsJson>(restUrl);
        }

        public async Task<BaseResponse<SettingsJson>> GetDeviceSettingsAsync(long settingsVersion, string deviceIdentifier)
        {
            string restUrl = $"{mSettingsUrl}/{settingsVersion}/{deviceIdentifier}";
            return await GetJson<SettingsJson>(restUrl);
        }

        public async Task<BaseResponse<SettingsJson>> GetCatalogMarketSettingsAsync(long settingsVersion, string marketCode)
        {
            // Example: version 3 and market "DE" give "svc/Settings/3/catalogsettings/DE".
            string restUrl = $"{mSettingsUrl}/{settingsVersion}/catalogsettings/{marketCode}";
            return await GetJson<SettingsJson>(restUrl);
        }

        public async Task<BaseResponse<SettingsJson>> GetSettingsAsync(long settingsVersion, string settingsType)
        {
            string restUrl = $"{mSettingsUrl}/{settingsVersion}/{settingsType}";
            return await GetJson<SettingsJson>(restUrl);
        }

        /// <summary>
        /// Returns to its caller at the first await and reports outcomes only through
        /// downloadAction: Cancelled, CommunicationError, HttpError, Exception, or a DownloadData
        /// holding the body bytes. A token that is already cancelled returns before any request,
        /// with no callback at all.
        /// </summary>
        public async void DownloadItemAsync(string restUrl, string zipFolder, string filePathToDownloadTo, CancellationToken downloadCancellationTokenSource, Action<BaseResponse<DownloadData>> downloadAction)
        {
            try
            {
                if (downloadCancellationTokenSource.IsCancellationRequested)
                {
                    return;
                }

                // Cancellation reports Cancelled from the registration. The token cancels only
                // this send, which then throws, and the catch does not report it again.
                using (downloadCancellationTokenSource.Register(() =>
                {
                    downloadAction?.Invoke(BaseResponse(ErrorCode.Cancelled, "download cancelled"));
                }))
                {
                    await SendAsync(restUrl,
                        async (responseMessage) =>
                        {
                            if (responseMessage == null)
                            {
                                downloadAction?.Invoke(BaseResponse(ErrorCode.CommunicationError,
                                    "Server response string returned null."));
                                return Task.CompletedTask;
                            }

                            if (!responseMessage.IsSuccessStatusCode)
                            {
                                downloadAction?.Invoke(BaseResponse(ErrorCode.HttpError,
                                    $"[{responseMessage.StatusCode}]: {responseMessage.ReasonPhrase}"));
                                return Task.CompletedTask;
                            }

                            // SendAsync's default completion option has already buffered the whole
                            // body. Reading it here, before the handler returns, happens before
                            // SendAsync disposes the response.
                            byte[] content = await responseMessage.Content.ReadAsByteArrayAsync();

                            // Nothing is written to disk here; zipFolder and filePathToDownloadTo
                            // are only stored alongside the bytes for the caller.
                            downloadAction?.Invoke(new BaseResponse<DownloadData>(DownloadData.CreateDownloadResult(content, zipFolder, filePathToDownloadTo)));
                            return Task.CompletedTask;
                        }, downloadCancellationTokenSource);
                }
            }
            catch (OperationCanceledException) when (downloadCancellationTokenSource.IsCancellationRequested)
            {
                // Already reported as Cancelled by the registration.
            }
            catch (Exception e)
            {
                // An HttpClient timeout also surfaces as an OperationCanceledException, but the
                // token is not cancelled then. The filter above therefore lets it through, and it
                // is reported here as Exception.
                downloadAction?.Invoke(BaseResponse(ErrorCode.Exception, e.Message));
            }
        }

        private async Task<BaseResponse<string>> GetStringAsync(string restUrl)
        {
            try
            {
                // GetAsync with the default completion option buffers the whole body before
                // returning, so the later read does not wait on the network.
                HttpResponseMessage response = await mHttpClient.GetAsync(restUrl);
                if (response == null)
                {
                    return new BaseResponse<string>(ErrorCode.CommunicationError,
                        "Server response string returned null.");
                }

                // Example: a 404 gives HttpError with "[NotFound]: Not Found" when the server
                // sends that reason phrase.
                if (!response.IsSuccessStatusCode)
                {
                    return new BaseResponse<string>(ErrorCode.HttpError,
                        $"[{response.StatusCode}]: {response.ReasonPhrase}");
                }

                string jsonString = await response.Content.ReadAsStringAsync();
                return new BaseResponse<string>(jsonString);
            }
            catch (Exception e)
            {
                return new BaseResponse<string>(ErrorCode.Exception, e.Message);
            }
        }

        private async Task<BaseResponse<T>> GetJson<T>(string restUrl)
        {
            try
            {
                return await SendAsync<BaseResponse<T>>(restUrl,
                    async (responseMessage) =>
                    {
                        if (responseMessage == null)
                            return new BaseResponse<T>(ErrorCode.CommunicationError,
                                "Server response string returned null.");

                        if (!responseMessage.IsSuccessStatusCode)
                        {
                            return new BaseResponse<T>(ErrorCode.HttpError,
                                $"[{responseMessage.StatusCode}]: {responseMessage.ReasonPhrase}");
                        }

                        string jsonString = await responseMessage.Content.ReadAsStringAsync();
                        // Uses Json.NET default settings; a body of "null" deserializes to
                        // default(T) and is still wrapped as data, not as an error.
                        return new BaseResponse<T>(JsonConvert.DeserializeObject<T>(jsonString));
                    });
            }
            catch (Exception e)
            {
                return new BaseResponse<T>(ErrorCode.Exception, e.Message);
            }
        }

        private async Task<TResult> SendAsync<TResult>(string restUrl,
            Func<HttpResponseMessage, Task<TResult>> responseFunc)
        {
            // Passes CancellationToken.None, so only the client timeout can stop these requests.
            return await SendAsync(restUrl, responseFunc, CancellationToken.None);
        }

        private async Task<TResult> SendAsync<TResult>(string restUrl,
            Func<HttpResponseMessage, Task<TResult>> responseFunc, CancellationToken downloadCancellationTokenSource)
        {
            // Both usings close only after responseFunc's task completes, so anything the handler
            // needs from the response must be read before that task finishes.
            using (var request = new HttpRequestMessage(HttpMethod.Get, restUrl))
            {
                using (HttpResponseMessage response =
                    await mHttpClient.SendAsync(request, downloadCancellationTokenSource))
                {
                    return await responseFunc.Invoke(response);
                }
            }
        }

        /// <summary>
        /// Shorthand for the failure responses that DownloadItemAsync hands to downloadAction.
        /// </summary>
        private static BaseResponse<DownloadData> BaseResponse(ErrorCode errorCode, string debugMessage)
        {
            return new BaseResponse<DownloadData>(errorCode, debugMessage);
        }
    }
}
