// Stand-in for Mono.Android (namespaces Android.Content, Android.Content.Res): contexts, intents
// and dialog click arguments, with nothing behind them but this process.
using System;
using System.Collections.Generic;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		public const string LocationService = "location";

		/// <summary>Intents started so far, oldest first.</summary>
		public static readonly List<Intent> StartedActivities = new List<Intent> ();

		public Res.AssetManager Assets { get; } = new Res.AssetManager ();

		/// <summary>
		/// Starting an activity here only records the intent in StartedActivities and passes a line
		/// naming its action to TextScreen.Note; nothing is launched, unlike Android.
		/// </summary>
		public void StartActivity (Intent intent)
		{
			StartedActivities.Add (intent);
			Xamarin.Forms.Platform.Android.TextScreen.Note ("start activity " + intent.Action);
		}
	}

	public class ContextWrapper : Context
	{
		public Context ApplicationContext => Android.App.Application.Context;

		/// <summary>
		/// Only the location service is answered here; any other name gives null, even names such
		/// as Bluetooth for which Android returns a service.
		/// </summary>
		public Java.Lang.Object GetSystemService (string name)
		{
			return name == LocationService ? new Android.Locations.LocationManager () : null;
		}
	}

	[Flags]
	public enum ActivityFlags
	{
		ExcludeFromRecents = 0x00800000,
		NewTask = 0x10000000,
		NoHistory = 0x40000000,
	}

	public class Intent : Java.Lang.Object
	{
		public Intent (string action)
		{
			Action = action;
		}

		public string Action { get; }
		public ActivityFlags Flags { get; private set; }

		public Intent AddFlags (ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which)
		{
			Which = which;
		}

		public int Which { get; }
	}

	public class DialogMultiChoiceClickEventArgs : EventArgs
	{
		public DialogMultiChoiceClickEventArgs (int which, bool isChecked)
		{
			Which = which;
			IsChecked = isChecked;
		}

		public int Which { get; }
		public bool IsChecked { get; }
	}
}

namespace Android.Content.Res
{
	public sealed class AssetManager : Java.Lang.Object
	{
	}

	public class Resources : Java.Lang.Object
	{
		public static Resources System { get; } = new Resources ();
	}

	public class ColorStateList : Java.Lang.Object
	{
		ColorStateList (Android.Graphics.Color color)
		{
			DefaultColor = color.ToArgb ();
		}

		public int DefaultColor { get; }

		public static ColorStateList ValueOf (Android.Graphics.Color color) => new ColorStateList (color);
	}
}
