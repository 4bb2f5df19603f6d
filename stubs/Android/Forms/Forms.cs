// Stand-in for Xamarin.Forms' Android platform, which runs the app headless on a text screen:
// Forms.Init installs the platform services (UI thread, timers, sizes, resources) that
// Xamarin.Forms needs to run an Application without a real device.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
	public static class Forms
	{
		/// <summary>The activity given to Init.</summary>
		public static global::Android.Content.Context Context { get; private set; }

		/// <summary>The calling thread becomes the UI thread, as OnCreate runs on Android's main thread.</summary>
		public static void Init (global::Android.Content.Context activity, global::Android.OS.Bundle bundle)
		{
			// Only these services are set up here; the Android platform's Init also prepares its
			// renderers and other resources from the activity.
			Context = activity;
			if (UiLoop.Current?.IsUiThread != true)
				UiLoop.Current = new UiLoop ();
			Device.PlatformServices = new HeadlessPlatformServices ();
			Device.Info = new HeadlessDeviceInfo ();
			Device.SetIdiom (TargetIdiom.Phone);
			DependencyService.Register<ISystemResourcesProvider, HeadlessSystemResources> ();
			DependencyService.Register<IDeserializer, PropertyStore> ();
		}

		sealed class HeadlessPlatformServices : IPlatformServices
		{
			static readonly HttpClient http = new HttpClient ();

			public bool IsInvokeRequired => !UiLoop.Current.IsUiThread;

			public string RuntimePlatform => Device.Android;

			/// <summary>
			/// Always Light here, where Xamarin.Forms on Android follows the device's night mode.
			/// </summary>
			public OSAppTheme RequestedTheme => OSAppTheme.Light;

			public void BeginInvokeOnMainThread (Action action) => UiLoop.Current.Post (_ => action (), null);

			public Ticker CreateTicker () => new HeadlessTicker ();

			public Assembly[] GetAssemblies () => AppDomain.CurrentDomain.GetAssemblies ();

			public string GetHash (string input) => GetMD5Hash (input);

			public string GetMD5Hash (string input)
			{
				var hash = MD5.HashData (Encoding.UTF8.GetBytes (input));
				return Convert.ToHexString (hash).ToLowerInvariant ();
			}

			// Android's sizes in scaled pixels.
			public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes)
			{
				switch (size) {
				case NamedSize.Micro: return 10;
				case NamedSize.Small: return 14;
				case NamedSize.Medium: return 17;
				case NamedSize.Large: return 22;
				case NamedSize.Body: return 16;
				case NamedSize.Caption: return 12;
				case NamedSize.Header: return 96;
				case NamedSize.Subtitle: return 16;
				case NamedSize.Title: return 24;
				default: return targetElementType == typeof (Entry) || targetElementType == typeof (Editor) ? 18 : 14;
				}
			}

			/// <summary>
			/// Every name gives Color.Default here, whereas the Android platform looks the name up
			/// among Android's colours.
			/// </summary>
			public Color GetNamedColor (string name) => Color.Default;

			public Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken) => http.GetStreamAsync (uri, cancellationToken);

			public IIsolatedStorageFile GetUserStoreForApplication () => new FolderStore ();

			/// <summary>
			/// The URI is only written out through TextScreen.Note; on Android it is opened with an
			/// intent.
			/// </summary>
			public void OpenUriAction (Uri uri) => TextScreen.Note ("open " + uri);

			public void StartTimer (TimeSpan interval, Func<bool> callback) => UiLoop.Current.StartTimer (interval, callback);

			public void QuitApplication () => TextScreen.Current?.Stop ();

			// Nothing is drawn, so a native view has no size of its own.
			public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest (new Size (0, 0));
		}

		/// <summary>A phone screen of 1080x1920 pixels at 3x.</summary>
		sealed class HeadlessDeviceInfo : DeviceInfo
		{
			/// <summary>
			/// A fixed size and scale here; on Android these come from the device's display.
			/// </summary>
			public override Size PixelScreenSize => new Size (1080, 1920);

			public override Size ScaledScreenSize => new Size (360, 640);

			public override double ScalingFactor => 3;
		}

		/// <summary>Animation frames come from a timer on the UI thread; they do not count as work for the screen.</summary>
		sealed class HeadlessTicker : Ticker
		{
			int run;

			/// <summary>
			/// A fixed 16 millisecond timer here, where Android's ticker follows the display's
			/// frames.
			/// </summary>
			protected override void EnableTimer ()
			{
				var mine = ++run;
				UiLoop.Current.StartTimer (TimeSpan.FromMilliseconds (16), () => {
					if (mine != run)
						return false;
					SendSignals ();
					return mine == run;
				}, background: true);
			}

			protected override void DisableTimer () => run++;
		}

		sealed class HeadlessSystemResources : ISystemResourcesProvider
		{
			public IResourceDictionary GetSystemResources ()
			{
				Style Text (double size) => new Style (typeof (Label)) { Setters = { new Setter { Property = Label.FontSizeProperty, Value = size } } };
				return new ResourceDictionary {
					[Device.Styles.TitleStyleKey] = Text (24),
					[Device.Styles.SubtitleStyleKey] = Text (16),
					[Device.Styles.BodyStyleKey] = Text (16),
					[Device.Styles.CaptionStyleKey] = Text (12),
					[Device.Styles.ListItemTextStyleKey] = Text (16),
					[Device.Styles.ListItemDetailTextStyleKey] = Text (14),
				};
			}
		}

		/// <summary>The app's private files: a folder under the user's local application data.</summary>
		static readonly string root = Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.LocalApplicationData, System.Environment.SpecialFolderOption.Create), "IsolatedStorage");

		/// <summary>Keeps Application.Properties in the app's private files between runs.</summary>
		sealed class PropertyStore : IDeserializer
		{
			static readonly string file = Path.Combine (root, "PropertyStore.forms");

			static readonly DataContractSerializer serializer = new DataContractSerializer (typeof (Dictionary<string, object>));

			public Task<IDictionary<string, object>> DeserializePropertiesAsync ()
			{
				if (!File.Exists (file))
					return Task.FromResult<IDictionary<string, object>> (null);
				using var stream = File.OpenRead (file);
				return Task.FromResult<IDictionary<string, object>> ((Dictionary<string, object>) serializer.ReadObject (stream));
			}

			public Task SerializePropertiesAsync (IDictionary<string, object> properties)
			{
				Directory.CreateDirectory (root);
				using (var stream = File.Create (file))
					serializer.WriteObject (stream, new Dictionary<string, object> (properties));
				return Task.CompletedTask;
			}
		}

		/// <summary>The app's isolated store, in its private files.</summary>
		sealed class FolderStore : IIsolatedStorageFile
		{
			static string Full (string path) => Path.Combine (root, path);

			public Task CreateDirectoryAsync (string path) => Task.FromResult (Directory.CreateDirectory (Full (path)));

			public Task<bool> GetDirectoryExistsAsync (string path) => Task.FromResult (Directory.Exists (Full (path)));

			public Task<bool> GetFileExistsAsync (string path) => Task.FromResult (File.Exists (Full (path)));

			public Task<DateTimeOffset> GetLastWriteTimeAsync (string path) => Task.FromResult (new DateTimeOffset (File.GetLastWriteTimeUtc (Full (path))));

			public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access) => OpenFileAsync (path, mode, access, FileShare.Read);

			public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access, FileShare share)
			{
				Directory.CreateDirectory (Path.GetDirectoryName (Full (path)));
				return Task.FromResult<Stream> (new FileStream (Full (path), mode, access, share));
			}
		}
	}
}
