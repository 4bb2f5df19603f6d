/*
 * Declares access to resources embedded in an assembly. One resource can be read as text or as a
 * stream, and a single file or a whole folder can be copied into an app data path asynchronously.
 */
using System.Reflection;
using System.IO;
using System.Threading.Tasks;


namespace SetApp.Services {
    public interface IBundledResourcesService {
        string GetResourceFileAsString(Assembly assembly, string resourceFileName);
        Stream GetResourceFileAsStream(Assembly assembly, string resourceFileName);
        Task CopyResourceFolderToAppDataAsync(Assembly assembly, string fromResourceFolderName, string toAppDataFolderPath);
        Task CopyResourceFileToAppDataAsync(Assembly assembly, string fromResourceName, string toAppDataFolderPath, string toResourceName = null);
    }
}
