/*
 * Reads files embedded in an assembly and copies them into app data folders. Every lookup goes
 * through GetEmbeddedResourceFilePath, which matches a resource by the end of its manifest name
 * and needs exactly one match, so callers can pass a short file name instead of the full dotted
 * path. The folder copy picks resources whose names contain a folder name and builds a short file
 * name for each. It then hands each one to the single-file copy, which looks the resource up again
 * by its full name.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

using SetApp.Interfaces;

namespace SetApp.Services
{
    public class BundledResourcesService : IBundledResourcesService
    {
        public string GetResourceFileAsString(Assembly assembly, string resourceFileName)
        {
            using (var resourceFileStream = GetResourceFileAsStream(assembly, resourceFileName))
            {
                // The whole resource is read into memory as one string. A missing or ambiguous
                // name throws before any reading starts.
                return new StreamReader(resourceFileStream).ReadToEnd();
            }
        }

        public Stream GetResourceFileAsStream(Assembly assembly, string resourceFileName)
        {
            var embeddedResourceFilePath = GetEmbeddedResourceFilePath(assembly, resourceFileName);
            return assembly.GetManifestResourceStream(embeddedResourceFilePath);
        }

        public async Task CopyResourceFolderToAppDataAsync(Assembly assembly, string fromResourceFolderName, string toAppDataFolderPath)
        {
            if (Directory.Exists(toAppDataFolderPath))
            {
                // The target folder is deleted recursively first, so files from an earlier copy do
                // not survive. An empty match still leaves an empty folder behind.
                Directory.Delete(toAppDataFolderPath, true);
            }
            Directory.CreateDirectory(toAppDataFolderPath);


            var embeddedResources = GetAllEmbeddedFilesFromResourceFolder(assembly, fromResourceFolderName);

            if (!embeddedResources.Any())
            {
                return;
            }

            foreach (var embeddedResource in embeddedResources)
            {
                // Only the last two dot-separated parts are kept as the file name, so
                // Some.Ns.Manuals.guide.pdf becomes guide.pdf. A name with no dot splits into one
                // part and is skipped.
                var split = embeddedResource.Split('.');
                if (split.Length >= 2)
                {
                    var resourceDocumentName = split[split.Length - 2] + '.' + split[split.Length - 1];
                    await CopyResourceFileToAppDataAsync(assembly, embeddedResource, toAppDataFolderPath, resourceDocumentName);
                }
            }
        }

        public async Task CopyResourceFileToAppDataAsync(Assembly assembly, string fromResourceName, string toAppDataFolderPath, string toResourceName = null)
        {
            if (!Directory.Exists(toAppDataFolderPath))
            {
                Directory.CreateDirectory(toAppDataFolderPath);
            }

            // With no target name, the full manifest name is used as the file name.
            var actualCopyingResourceName = toResourceName ?? fromResourceName;
            // File.Create replaces any existing file at the target path, so a repeated copy
            // overwrites the file instead of failing.
            using (var input = GetResourceFileAsStream(assembly, fromResourceName))
            using (var output = File.Create(Path.Combine(toAppDataFolderPath, actualCopyingResourceName)))
            {
                await input.CopyToAsync(output);
            }
        }

        /// <summary>
        /// Matching is a case-insensitive suffix test under the current culture. For example,
        /// guide.pdf matches Some.Ns.guide.pdf and also Some.Ns.oldguide.pdf, so that pair throws
        /// as a duplicate.
        /// </summary>
        private static string GetEmbeddedResourceFilePath(Assembly assembly, string resourceFileName)
        {
            //get path to resource in assembly
            var resources = assembly.GetManifestResourceNames().Where(x => x.EndsWith(resourceFileName, StringComparison.CurrentCultureIgnoreCase)).ToArray();

            //look for resource based on resource file name
            if (!resources.Any())
            {
                throw new Exception($"Resource ending with {resourceFileName} not found.");
            }

            if (resources.Count() > 1)
            {
                throw new Exception($"Multiple resources ending with {resourceFileName} found: {Environment.NewLine}{string.Join(Environment.NewLine, resources)}");
            }

            return resources.Single();
        }

        /// <summary>
        /// The folder name can match anywhere in the manifest name, not just as a whole namespace
        /// segment.
        /// </summary>
        private static string[] GetAllEmbeddedFilesFromResourceFolder(Assembly assembly, string resourceFolderName)
        {
            //get path to resource in assembly
            return assembly.GetManifestResourceNames().Where(x => x.Contains(resourceFolderName)).ToArray();
        }
    }
}
