/*
 * Holds downloaded bytes together with the zip folder and temporary file path the caller supplied.
 * Because the setters are private, CreateDownloadResult is how outside code gets them filled.
 */
namespace Common.Core.Services.MobileAppsApi.Models
{
    public class DownloadData
    {
        public string ZipFolder { get; private set; }
        public byte[] Content { get; private set; }
        public string TempZipFilePath { get; private set; }

        internal static DownloadData CreateDownloadResult(byte[] content, string zipFolder, string tempZipFilePath)
        {
            return new DownloadData {Content = content, ZipFolder = zipFolder, TempZipFilePath = tempZipFilePath};
        }
    }
}
