/*
 * Extracts image URL strings from a catalog gallery: all large image paths, or one small image
 * path that prefers the primary image. Both public methods forward the gallery's list to private
 * overloads, which return null when the list is null.
 */
using System.Collections.Generic;
using System.Linq;
using Common.Core.Services.CatalogApi.Model.inner;

namespace Common.Core.Services.CatalogApi
{
    [JetBrains.Annotations.UsedImplicitly(JetBrains.Annotations.ImplicitUseTargetFlags.WithMembers)]
    public static class Extensions
    {
        public static IEnumerable<string> GetLargeImagePaths(this Gallery gallery)
        {
            return gallery.List.GetLargeImagePaths();
        }

        private static IEnumerable<string> GetLargeImagePaths(this IList<ImageElement> catalogApiImages)
        {
            return catalogApiImages?.Where(i => i.Large != null).Select(i => i.Large.ToString());
        }

        public static string GetSmallPrimaryImagePath(this Gallery gallery)
        {
            return gallery.List.GetSmallPrimaryImagePath();
        }

        private static string GetSmallPrimaryImagePath(this IList<ImageElement> catalogApiImages)
        {
            // Falls back to the first image when no element has Orientation "PrimaryImageJPG" or
            // that element's Small is null, and returns null for an empty list.
            string smallPrimaryPath = catalogApiImages?.FirstOrDefault(img => img.Orientation == "PrimaryImageJPG")?.Small?.ToString();

            if (!string.IsNullOrEmpty(smallPrimaryPath))
            {
                return smallPrimaryPath;
            }

            return catalogApiImages?.FirstOrDefault()?.Small?.ToString();
        }
    }
}
