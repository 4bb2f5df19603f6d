// Stand-in for Xamarin.Essentials.Share and its request types: only the members SetApp calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    /// <summary>
    /// There is no system share sheet here: a share request is written to the console, one line
    /// with the title and one line per shared file (content type and full path).
    /// </summary>
    public static class Share
    {
        public static Task RequestAsync(ShareFileRequest request)
        {
            return Print(request.Title, new[] { request.File });
        }

        public static Task RequestAsync(ShareMultipleFilesRequest request)
        {
            return Print(request.Title, request.Files);
        }

        private static Task Print(string title, IEnumerable<ShareFile> files)
        {
            Console.WriteLine($"Share: {title}");
            foreach (var file in files)
            {
                Console.WriteLine($"Share file ({file.ContentType}): {file.FullPath}");
            }
            return Task.CompletedTask;
        }
    }

    public class ShareFile
    {
        public ShareFile(string fullPath, string contentType)
        {
            FullPath = fullPath;
            ContentType = contentType;
        }

        public string FullPath { get; }

        public string ContentType { get; }
    }

    public class ShareFileRequest
    {
        public string Title { get; set; }

        public ShareFile File { get; set; }

        /// <summary>Where the share sheet is anchored; only tablets use it.</summary>
        public Rectangle PresentationSourceBounds { get; set; }
    }

    public class ShareMultipleFilesRequest
    {
        public string Title { get; set; }

        public List<ShareFile> Files { get; set; }

        public Rectangle PresentationSourceBounds { get; set; }
    }
}
