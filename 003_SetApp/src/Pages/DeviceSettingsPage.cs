/*
 * Puts the valve, sensor, date-time and password pages into tabs in that order, which the Next
 * link on DateTimePage uses to step forward. Menu colours come from application resources.
 */
using Xamarin.Forms;
using SetApp.Common;

namespace SetApp.Pages {
	public class DeviceSettingsPage : TabbedPage {

		#region Properties
		public static Color MenuTitleColor { get; set; }
		public static Color MenuTitleColorText { get; set; }
		#endregion

		#region Constructors
		static DeviceSettingsPage() {
			MenuTitleColor = (Color) Application.Current.Resources["colMenuBlue"];
			MenuTitleColorText = (Color) Application.Current.Resources["colMenuBlueText"];
		}

		public DeviceSettingsPage() {
			Title = LangManager.Current.GetLocal("flush_common");
			Children.Add(new ValvePage());
			Children.Add(new SensorPage());
			Children.Add(new DateTimePage());
			Children.Add(new PasswordPage());
		}
		#endregion

		/// <summary>
		/// Re-raises the current-page-changed logic for the tab already selected.
		/// </summary>
		internal void RefreshSelectedPage() {
			OnCurrentPageChanged();
		}
	}
}
