/*
 * Contract for downloading a URL to a file path with byte progress, cancellation and optional
 * headers; ProgressDownloadBytes comes from SimpleDownloadService through this static import.
 */
using static Common.Core.Services.Other.Implementations.SimpleDownloadService;

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Common.Core.Services.Other
{
    public interface ISimpleDownloadService
    {
        /// <summary>
        /// TResponse must derive from FileResponse and have a parameterless constructor, so the
        /// implementation can create the result itself.
        /// </summary>
        Task<TResponse> FetchFileAsync<TResponse>(
            string urlToDownload,
            string filePathToDownloadTo,
            IProgress<ProgressDownloadBytes> progressReporter,
            CancellationToken cancellationToken,
            Dictionary<string, string> headers = null) where TResponse : FileResponse, new();
    }
}
