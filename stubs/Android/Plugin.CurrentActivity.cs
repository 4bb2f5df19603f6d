// Stand-in for Plugin.CurrentActivity: holds the activity in front, given by Init or set directly.
namespace Plugin.CurrentActivity
{
	public interface ICurrentActivity
	{
		Android.App.Activity Activity { get; set; }

		void Init (Android.App.Activity activity, Android.OS.Bundle bundle);
	}

	public static class CrossCurrentActivity
	{
		public static ICurrentActivity Current { get; } = new CurrentActivity ();

		sealed class CurrentActivity : ICurrentActivity
		{
			public Android.App.Activity Activity { get; set; }

			public void Init (Android.App.Activity activity, Android.OS.Bundle bundle) => Activity = activity;
		}
	}
}
