/*
 * Streams a URL to a local file in 4096-byte chunks, reporting cumulative progress. It returns a
 * caller-chosen FileResponse subtype that records the URL, path and content type. Any failure,
 * cancellation or non-success status yields null instead of an exception, and on failure or
 * cancellation the target file is also deleted. ProgressDownloadBytes and FileResponse are the
 * progress and result types this method produces.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Common.Core.Services.Other.Implementations
{
    public class SimpleDownloadService : ISimpleDownloadService
    {
        private const int DefaultTimeoutSeconds = 10;
        private const int BufferSize = 4096;

        private readonly HttpClient _client;

        public SimpleDownloadService()
        {
            _client = new HttpClient
            {
                Timeout = TimeSpan.FromSeconds(DefaultTimeoutSeconds),
            };
            // Stops the client from sending an Expect: 100-continue header and waiting for the
            // server's interim reply.
            _client.DefaultRequestHeaders.ExpectContinue = false;
        }

        public async Task<TResponse> FetchFileAsync<TResponse>(string urlToDownload, string filePathToDownloadTo,
            IProgress<ProgressDownloadBytes> progressReporter, CancellationToken cancellationToken,
            Dictionary<string, string> headers = null)
            where TResponse : FileResponse, new()
        {
            // Stays null unless the read loop reaches the end of the stream, so every early exit
            // returns null.
            TResponse fileResponse = null;

            try
            {
                long receivedBytes = 0;
                var totalBytes = 0L;

                using (var request = new HttpRequestMessage(HttpMethod.Get, urlToDownload))
                {
                    addHeaders(request, headers);

                    // ResponseHeadersRead returns as soon as the headers arrive, so the body is
                    // read chunk by chunk below instead of being buffered in memory.
                    using (HttpResponseMessage response = await _client.SendAsync(
                        request,
                        HttpCompletionOption.ResponseHeadersRead,
                        cancellationToken))
                    {
                        if (response != null && response.IsSuccessStatusCode)
                        {
                            // A missing Content-Length gives -1, which every progress report then
                            // carries as TotalBytes.
                            totalBytes = response.Content.Headers.ContentLength ?? -1L;

                            // Create truncates any existing file, so no old tail bytes remain
                            // beyond what is written.
                            using (var fileStream = File.Create(filePathToDownloadTo))
                            {
                                using (Stream remoteStream = await response.Content.ReadAsStreamAsync())
                                {
                                    var buffer = new byte[BufferSize];
                                    while (!cancellationToken.IsCancellationRequested)
                                    {
                                        // Passing the token here makes a cancel during a pending
                                        // read throw, which the catch handles; a cancel between
                                        // reads ends the loop instead.
                                        int bytesRead =
                                            await remoteStream.ReadAsync(buffer, 0, buffer.Length, cancellationToken);
                                        if (bytesRead == 0)
                                        {
                                            fileResponse = new TResponse()
                                            {
                                                FileType = response.Content.Headers.ContentType.MediaType,
                                                FileUrl = urlToDownload,
                                                FilePath = filePathToDownloadTo
                                            };

                                            await Task.Yield();
                                            break;
                                        }

                                        fileStream.Write(buffer, 0, bytesRead);
                                        receivedBytes += bytesRead;
                                        // Example: with Content-Length 10000, reports arrive at
                                        // 4096, 8192 and 10000 bytes if each read fills the
                                        // buffer.
                                        progressReporter?.Report(new ProgressDownloadBytes(urlToDownload, receivedBytes,
                                            totalBytes));
                                    }
                                }
                            }

                            // Checked after the file stream is closed, so the file is no longer
                            // held open when it is deleted. This check also discards a result that
                            // was set just before a late cancel.
                            if (cancellationToken.IsCancellationRequested)
                            {
                                fileResponse = null;
                                DeleteFileIfExists(filePathToDownloadTo);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Also runs for failures before File.Create, such as a network error or a rejected
                // header, in which case any file already at that path is deleted.
                fileResponse = null;
                DeleteFileIfExists(filePathToDownloadTo);
            }

            return fileResponse;
        }

        private void addHeaders(HttpRequestMessage request, Dictionary<string, string> headers)
        {
            if (request != null && headers != null)
            {
                foreach (var header in headers)
                {
                    // Headers.Add throws for names it rejects on a request, such as content
                    // headers, and that exception ends the download with null.
                    request.Headers.Add(header.Key, header.Value);
                }
            }
        }

        private static void DeleteFileIfExists(string filePathToDownloadTo)
        {
            // delete file(s) if left-over
            if (File.Exists(filePathToDownloadTo))
            {
                File.Delete(filePathToDownloadTo);
            }
        }

        public class ProgressDownloadBytes
        {
            public ProgressDownloadBytes(string fileName, long bytesReceived, long totalBytes)
            {
                Filename = fileName;
                BytesReceived = bytesReceived;
                TotalBytes = totalBytes;
            }

            public long TotalBytes { get; private set; }
            public long BytesReceived { get; private set; }

            /// <summary>
            /// Example: 4096 of 8192 bytes gives 50; with a TotalBytes of -1 from a missing length,
            /// the result is negative.
            /// </summary>
            public int PercentComplete
            {
                get { return (int) ((float) BytesReceived / TotalBytes * 100); }
            }

            public float PercentCompleteFloat
            {
                get { return (float) BytesReceived / TotalBytes * 100; }
            }

            public string Filename { get; private set; }
            /// <summary>
            /// True only when the received count equals the reported length, so it stays false
            /// throughout when the length is unknown (-1).
            /// </summary>
            public bool IsFinished => BytesReceived == TotalBytes;
        }

        public class FileResponse
        {
            public string FileType;
            public string FileUrl;
            public string FilePath;

            public string FileName
            {
                get
                {
                    if (FileUrl == null)
                    {
                        return null;
                    }

                    // Takes the last path segment of the URL; for example, "files/a.zip" gives
                    // "a.zip".
                    return Path.GetFileName(FileUrl);
                }
            }
        }
    }
}
