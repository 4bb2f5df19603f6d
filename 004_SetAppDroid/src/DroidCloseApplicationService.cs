using SetApp;
using SetApp.Droid;

namespace SetApp.Droid
{
	/// <summary>
	/// Closes the app by finishing the current activity and every activity below it that shares its
	/// task affinity.
	/// </summary>
	public class DroidCloseApplicationService : ICloseApplicationService
	{
		public void CloseApplication()
		{
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.FinishAffinity();
        }
    }
}
