/*
 * Reads and copies resources embedded in an assembly, locating each one by a case-insensitive
 * suffix match on the manifest resource names. Copying a folder wipes and recreates the target
 * directory, then writes each matching resource under a short file name through the single-file
 * copy, which resolves the resource by suffix again. A lookup that matches no resource, or more
 * than one, throws.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using JetBrains.Annotations;

namespace Common.Core.Services.Other.Implementations
{
    public class BundledResourcesService : IBundledResourcesService
    {
        public string GetResourceFileAsString([NotNull] Assembly assembly, [NotNull] string resourceFileName)
        {
            using (Stream input = GetResourceFileAsStream(assembly, resourceFileName))
            {
                return new StreamReader(input).ReadToEnd();
            }
        }

        public Stream GetResourceFileAsStream([NotNull] Assembly assembly, [NotNull] string resourceFileName)
        {
            string resourceName = GetEmbeddedResourceFilePath(assembly, resourceFileName);
            // The returned stream belongs to the caller, who must dispose it.
            return assembly.GetManifestResourceStream(resourceName);
        }

        public async Task CopyResourceFolderToAppDataAsync(Assembly assembly, string fromResourceFolderName,
            string toAppDataFolderPath)
        {
            // Deletes the target recursively first, so anything previously in it is lost, even
            // when no resource matches.
            if (Directory.Exists(toAppDataFolderPath))
            {
                Directory.Delete(toAppDataFolderPath, true);
            }

            Directory.CreateDirectory(toAppDataFolderPath);

            string[] resourceNames = GetAllEmbeddedFilesFromResourceFolder(assembly, fromResourceFolderName);
            if (!resourceNames.Any())
            {
                return;
            }

            foreach (string resourceName in resourceNames)
            {
                // Keeps only the last two dot-separated parts as the file name:
                // "App.Res.Web.index.html" becomes "index.html", and "App.Res.Web.app.min.js"
                // becomes "min.js". Names without a dot are skipped.
                string[] splittedResourceParts = resourceName.Split('.');
                if (splittedResourceParts.Length >= 2)
                {
                    string renamedResourceName = splittedResourceParts[splittedResourceParts.Length - 2] + "." +
                                                 splittedResourceParts[splittedResourceParts.Length - 1];
                    // The full resource name is passed on and looked up again by suffix, so it
                    // must not also be the ending of another resource's name.
                    await CopyResourceFileToAppDataAsync(assembly, resourceName, toAppDataFolderPath,
                        renamedResourceName);
                }
            }
        }

        public async Task CopyResourceFileToAppDataAsync(Assembly assembly, string fromResourceName,
            string toAppDataFolderPath, string toResourceName = null)
        {
            if (!Directory.Exists(toAppDataFolderPath))
            {
                Directory.CreateDirectory(toAppDataFolderPath);
            }

            // Without a new name, the file takes the requested name as given, which may be a full
            // dotted resource name.
            string resourceNameToUse = toResourceName ?? fromResourceName;

            using (Stream input = GetResourceFileAsStream(assembly, fromResourceName))
            {
                // Create truncates an existing file, so no old bytes remain after the copied
                // content.
                using (
                    FileStream output =
                        File.Create(Path.Combine(toAppDataFolderPath, resourceNameToUse)))
                {
                    await input.CopyToAsync(output);
                }
            }
        }

        private static string GetEmbeddedResourceFilePath(Assembly assembly, string resourceFileName)
        {
            // Example: "config.json" matches both "App.config.json" and "App.myconfig.json", which
            // triggers the multiple-match exception below.
            string[] resources = assembly.GetManifestResourceNames().Where(x =>
                x.EndsWith(resourceFileName, System.StringComparison.CurrentCultureIgnoreCase)).ToArray();
            if (!resources.Any())
            {
                throw new System.Exception("Resource ending with " + resourceFileName + " not found.");
            }

            if (resources.Count() > 1)
            {
                throw new System.Exception("Multiple resources ending with " + resourceFileName + " found: " +
                                           System.Environment.NewLine + string.Join(System.Environment.NewLine,
                                               resources));
            }

            return resources.Single();
        }

        private static string[] GetAllEmbeddedFilesFromResourceFolder(Assembly assembly, string resourceFolderName)
        {
            // Plain substring test anywhere in the name: folder "Web" also selects
            // "App.Website.x.js", as well as names where "Web" appears inside a file name.
            return assembly.GetManifestResourceNames().Where(x => x.Contains(resourceFolderName)).ToArray();
        }
    }
}
