// Stand-in for Android's part at start: it creates the launcher activity (004's MainActivity) and
// calls OnCreate, puts the Bluetooth stand-in (stubs/Device) in place of 004's HS2BTLibWrapper,
// since neither the maker's Java library nor a radio is here, and runs the text screen.
using SetApp.Droid;
using SetApp.HS2BTLib;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Launcher
{
	public static class Program
	{
		public static void Main (string[] args)
		{
			Start ();
			TextScreen.Current.EchoCommands = System.Console.IsInputRedirected;
			TextScreen.Current.Run (System.Console.In);
		}

		/// <summary>Launches the app as Android does, on the calling thread, which becomes the UI thread.</summary>
		public static MainActivity Start ()
		{
			// Android gives each app a files folder of its own (MyDocuments); here it is ~/Documents.
			System.IO.Directory.CreateDirectory (System.IO.Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.UserProfile), "Documents"));
			var activity = new MainActivity ();
			activity.PerformCreate (null);
			DependencyService.Register<IHSBleWrapper, DeviceStub.StubBleWrapper> ();
			return activity;
		}
	}
}
