/*
 * Contract for the mobile apps service: it fetches firmware info and several kinds of versioned
 * settings, each wrapped in BaseResponse, and starts file downloads into a given path.
 */
using Common.Core.Services.MobileAppsApi.Models;

using System;
using System.Threading;
using System.Threading.Tasks;

namespace Common.Core.Services.MobileAppsApi
{
    public interface IMobileAppsService
    {
        Task<BaseResponse<FirmwareDataJson>> GetFirmwareInfoAsync(string deviceIdentifier);

        Task<BaseResponse<SettingsJson>> GetAppSettingsAsync(long settingsVersion);

        Task<BaseResponse<SettingsJson>> GetAppSettingsAsync(long settingsVersion, string marketCode);

        Task<BaseResponse<SettingsJson>> GetDeviceSettingsAsync(long settingsVersion, string deviceIdentifier);

        Task<BaseResponse<SettingsJson>> GetCatalogMarketSettingsAsync(long settingsVersion, string marketCode);

        Task<BaseResponse<SettingsJson>> GetSettingsAsync(long settingsVersion, string marketCode);

        /// <summary>
        /// Returns void despite the Async name; the result arrives as a
        /// BaseResponse&lt;DownloadData&gt; passed to downloadAction, not through an awaited task.
        /// </summary>
        void DownloadItemAsync(
            string restUrl,
            string zipFolder,
            string filePathToDownloadTo,
            CancellationToken downloadCancellationTokenSource,
            Action<BaseResponse<DownloadData>> downloadAction);
    }
}
