// Stand-in for Mono.Android (namespaces Android, Android.OS, Android.Locations, Android.Provider,
// Android.Util): the platform facts 004 reads, answered for this host, and file descriptors.
using System;

namespace Android
{
	public sealed class Manifest
	{
		public sealed class Permission
		{
			public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string BluetoothConnect = "android.permission.BLUETOOTH_CONNECT";
			public const string BluetoothScan = "android.permission.BLUETOOTH_SCAN";
		}
	}
}

namespace Android.OS
{
	public enum BuildVersionCodes
	{
		N = 24,
		Tiramisu = 33,
	}

	public class Build : Java.Lang.Object
	{
		public class VERSION : Java.Lang.Object
		{
			/// <summary>The API level this stand-in plays.</summary>
			public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
		}
	}

	public sealed class Bundle : Java.Lang.Object
	{
	}

	public sealed class Looper : Java.Lang.Object
	{
	}

	[Flags]
	public enum ParcelFileMode
	{
		ReadOnly = 0x10000000,
	}

	/// <summary>Keeps the path of the file it opens.</summary>
	public class ParcelFileDescriptor : Java.Lang.Object
	{
		internal string Path { get; private set; }

		public static ParcelFileDescriptor Open (Java.IO.File file, ParcelFileMode mode) => new ParcelFileDescriptor { Path = file.AbsolutePath };
	}

	public class Environment : Java.Lang.Object
	{
		public static string DirectoryDownloads => "Download";

		/// <summary>
		/// The shared folder of that type under the user's home, which plays the external storage;
		/// made if missing, as a device always has it.
		/// </summary>
		public static Java.IO.File GetExternalStoragePublicDirectory (string type)
		{
			var path = System.IO.Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.UserProfile), type);
			System.IO.Directory.CreateDirectory (path);
			return new Java.IO.File (path);
		}
	}
}

namespace Android.Locations
{
	public class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps";
		public const string NetworkProvider = "network";

		/// <summary>Both providers this stand-in knows are on.</summary>
		public bool IsProviderEnabled (string provider) => provider == GpsProvider || provider == NetworkProvider;
	}
}

namespace Android.Provider
{
	public class Settings : Java.Lang.Object
	{
		public const string ActionBluetoothSettings = "android.settings.BLUETOOTH_SETTINGS";
	}
}

namespace Android.Util
{
	public class StateSet : Java.Lang.Object
	{
	}
}
