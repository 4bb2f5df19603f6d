/*
 * Loads files embedded in this assembly as text and can copy one into the device's save folder. A
 * slash path such as "Data/a.txt" becomes the resource name "SetApp.Data.a.txt".
 */
using System;
using System.IO;
using System.Reflection;

using Xamarin.Forms;

namespace SetApp.Common
{
	public static class SharedResources
	{
		public static string GetText(string path)
		{
			var stream = GetStream(path);
			// Null means no embedded resource has the converted name.
			if (stream == null)
				return null;

			var text = "";

			using (var reader = new StreamReader(stream))
			{
				text = reader.ReadToEnd();
			}

			return text;
		}

		static Stream GetStream(string path)
		{
			var convertedPath = GetConvertedPath(path);

			return typeof(SharedResources).GetTypeInfo().Assembly.GetManifestResourceStream(convertedPath);
		}

		public static string GetConvertedPath(string path)
		{
			return $"SetApp.{path.Replace('/', '.')}";
		}

		public static string SaveResourceToLocalPath(string resourcePath, string file)
		{
			var localPath = Path.Combine(DependencyService.Get<IDeviceService>().GetSavePath(), file);
			var text = GetText(resourcePath);
			File.WriteAllText(localPath, text);
			return localPath;
		}
	}
}
