// Stand-in for Xamarin.Forms' Android platform, which runs the app headless on a text screen:
// the activity that hosts a Forms Application.
namespace Xamarin.Forms.Platform.Android
{
	public class FormsAppCompatActivity : global::Android.App.Activity
	{
		/// <summary>
		/// Android creates an activity on the main thread, whose message loop already runs; so the
		/// creating thread gets the UI loop (and its SynchronizationContext) here, before OnCreate.
		/// </summary>
		public FormsAppCompatActivity ()
		{
			if (UiLoop.Current?.IsUiThread != true)
				UiLoop.Current = new UiLoop ();
		}

		/// <summary>
		/// Makes the application current and puts it on the text screen; it is started (OnStart)
		/// from the UI loop once OnCreate has returned, as Android starts an activity after creating it.
		/// </summary>
		protected void LoadApplication (Application application)
		{
			Application.Current = application;
			TextScreen.Current = new TextScreen (application);
		}
	}
}
