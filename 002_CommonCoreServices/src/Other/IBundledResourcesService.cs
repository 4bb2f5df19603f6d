/*
 * Contract for reading resources embedded in a caller-chosen assembly, as text or as a stream, and
 * for copying a resource file or a whole folder into app data.
 */
using System.IO;
using System.Reflection;
using System.Threading.Tasks;

namespace Common.Core.Services.Other
{
    public interface IBundledResourcesService
    {
        string GetResourceFileAsString(Assembly assembly, string resourceFileName);

        Stream GetResourceFileAsStream(Assembly assembly, string resourceFileName);

        Task CopyResourceFolderToAppDataAsync(Assembly assembly, string fromResourceFolderName, string toAppDataFolderPath);

        /// <summary>
        /// toResourceName is optional and defaults to null.
        /// </summary>
        Task CopyResourceFileToAppDataAsync(Assembly assembly, string fromResourceName, string toAppDataFolderPath, string toResourceName = null);
    }
}
