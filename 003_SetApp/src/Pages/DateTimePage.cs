/*
 * A settings tab that shows the device's date, time and daylight-saving mode and sends changes to
 * it as queued commands. When it appears on a configured device, it queues a read of command "10",
 * and the response fills the date and time rows; otherwise it turns the auto switch on and sends
 * the phone's clock. Cell callbacks open transparent pickers, and each pick rewrites a row's
 * bottom text. SetDateTime then parses the two rows back into one DateTime and queues a SET, so
 * the rows' display strings are the state that every later send reads from.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using SetApp.Controls;
using SetApp.CListView;
using SetApp.Protocol;
using SetApp.Protocol.Commands;
using SetApp.Common;
using Xamarin.Forms;
using CheckBox = SetApp.Controls.CheckBox;

namespace SetApp.Pages {
	public class DateTimePage : ContentPage {

		CustomListView mListView;

		CustomCellModel mDaylightSavingSwitch;
		CustomCellModel mDateTimeSwitch;
		CustomCellModel mDeviceTime;
		CustomCellModel mDeviceDate;
		DatePicker mDatePicker;
		TimePicker mTimePicker;
		/// <summary>
		/// Daylight-saving mode read from the device when the list is built; it is passed as the
		/// old value when a mode change is recorded in HSPreConfig.
		/// </summary>
		HSDevice.DaylightSavingModes mOriginMode;

		/// <summary>
		/// Set by the first user tap on the auto switch. From then on OnAppearing neither reloads
		/// from the device nor forces auto mode, so the user's choice survives switching tabs.
		/// </summary>
		bool mDateTimeAlreadySet;

		#region Constructors
		public DateTimePage() {
			InitMainLayout();
			InitListView();
		}
		#endregion

		#region Event Handling
		protected override void OnAppearing() {
			base.OnAppearing();

			// Pickers are hidden on every appearance so one left open on an earlier visit is not
			// shown again.
			mDatePicker.IsVisible = false;
			mTimePicker.IsVisible = false;

			if(mDateTimeAlreadySet) {
				return;
			}

			// On a configured device, UpdateDateTime fills the rows once the read response
			// arrives, and nothing is sent from here.
			if(HSDevice.Current.IsHSConfigured) {
				HSCommand aDateTimeCmd = new HSCommand {
					Identifier = "10",
					DataReceived = UpdateDateTime
				};
				HSCommandQueue.Current.Enqueue(aDateTimeCmd);
				return;
			}

			// Shows the switch as on; the null item then makes UpdateDateTimePicker disable both
			// rows and send the phone's current time.
			mDateTimeSwitch.RightValue = "{##Switch|on|##}";
			UpdateDateTimePicker(null);
		}
		#endregion

		private void UpdateDateTime(List<string> response) {
			if(response == null) {
				return;
			}

			DateTime date = DateTime.Today;
			DateTime time = DateTime.Today;

			DateTime.TryParse(response.GetPOTDate(), out date);
			DateTime.TryParse(response.GetPOTTime(), out time);

			// The date row takes the short date text and the time row takes hours and minutes,
			// e.g. "14:05", matching the format the manual pickers write.
			mDeviceDate.BottomValue = date.ToShortDateString();
			mDeviceTime.BottomValue = time.ToString("HH:mm");
		}

		private void SetDaylightMode(CallbackItem item = null) {
			if(item == null) {
				return;
			}

			// A switch state of "On" maps to Auto, and anything else to None.
			int mode = item.State == "On" ? (int) HSDevice.DaylightSavingModes.Auto : (int) HSDevice.DaylightSavingModes.None;
			// The lambda captures these local copies, so the HSPreConfig record under "11" pairs
			// the original mode with the mode chosen on this tap.
			int originMode = (int) mOriginMode;
			var cmd = new HSCommand {
				Identifier = "11",
				ConnectionType = HSCommand.Connection.SET,
				Parameter = mode.ToString().GetParameter(),
				DataReceived = response => HSPreConfig.Current.Set("11", originMode.ToString(), mode.ToString())
			};
			HSCommandQueue.Current.Enqueue(cmd);
			// The device model is updated right away, before any response arrives.
			HSDevice.Current.DaylightSavingMode = (HSDevice.DaylightSavingModes) mode;

			// The row date and time are queued after the mode command, so the device receives them
			// in that order.
			SetDateTime();
		}

		private void SetDateTime() {
			DateTime dateTime;
			// Joins the short-date text, a space and the "HH:mm" text and parses them as one local
			// date and time.
			DateTime.TryParse(mDeviceDate.BottomValue + " " + mDeviceTime.BottomValue, out dateTime);
			var cmd = new HSCommand {
				Identifier = "10",
				ConnectionType = HSCommand.Connection.SET,
				Parameter = dateTime.GetPOTSeconds(true).GetParameter()
			};
			HSCommandQueue.Current.Enqueue(cmd);
		}

		/// <summary>
		/// Toggles between auto (phone time) and manual mode. A call from the switch flips both
		/// rows; a call without an item always sets auto mode.
		/// </summary>
		private void UpdateDateTimePicker(CallbackItem item = null) {

			// item == null:   The update function is called on each view activation
			// item != null:   The update function is called on user activity

			if(item != null && !mDateTimeAlreadySet) {
				mDateTimeAlreadySet = true;
			}

			// A null item disables both rows. A user tap flips each row, e.g. rows disabled in
			// auto mode become enabled, which means manual mode.
			mDeviceDate.IsEnabled = item != null && !mDeviceDate.IsEnabled;
			mDeviceTime.IsEnabled = item != null && !mDeviceTime.IsEnabled;

			// Manual mode sends nothing here; the time goes out later, when the user picks a date
			// or time.
			if(mDeviceTime.IsEnabled) {
				mDateTimeSwitch.BottomValue = LangManager.Current.GetLocal("flush_attr_auto_off");
				return;
			}

			// Auto mode shows the phone's current time in both rows and queues it as a SET of
			// command "10".
			DateTime dateTime = DateTime.Now;
			mDateTimeSwitch.BottomValue = LangManager.Current.GetLocal("flush_attr_auto_on");
			mDeviceDate.BottomValue = dateTime.ToShortDateString();
			mDeviceTime.BottomValue = dateTime.ToString("HH:mm"); // Have to exclude Seconds - Could be confusing

			var cmd = new HSCommand {
				Identifier = "10",
				ConnectionType = HSCommand.Connection.SET,
				Parameter = dateTime.GetPOTSeconds(true).GetParameter()
			};
			HSCommandQueue.Current.Enqueue(cmd);
		}

		void InitListView() {

			var itemList = new List<CustomCellModel>();
			// Captured before the cells are built so SetDaylightMode can report the mode the page
			// started with.
			mOriginMode = HSDevice.Current.DaylightSavingMode;
			mDaylightSavingSwitch = new CustomCellModel {
				TopValue = LangManager.Current.GetLocal("flush_attr_set_daylight_saving"),
				RightValue = HSDevice.Current.HasDaylightSaving ? "{##Switch|on|##}" : "{##Switch|off|##}",
				FullCellSelection = true,
				Callback = SetDaylightMode
			};

			mDateTimeSwitch = new CustomCellModel {
				TopValue = LangManager.Current.GetLocal("flush_attr_auto_date_time"),
				BottomValue = LangManager.Current.GetLocal("flush_attr_auto_off"),
				RightValue = "{##Switch|off|##}",
				FullCellSelection = true,
				Callback = UpdateDateTimePicker
			};

			mDeviceDate = new CustomCellModel {
				TopValue = LangManager.Current.GetLocal("flush_attr_date"),
				BottomValue = DateTime.Now.ToShortDateString(),
				FullCellSelection = true,
				Callback = ShowDateSelection
			};

			mDeviceTime = new CustomCellModel {
				TopValue = LangManager.Current.GetLocal("flush_attr_time"),
				BottomValue = DateTime.Now.ToLongTimeString(),
				FullCellSelection = true,
				Callback = ShowTimeSelection
			};

			itemList.Add(mDaylightSavingSwitch);
			itemList.Add(mDateTimeSwitch);
			itemList.Add(mDeviceDate);
			itemList.Add(mDeviceTime);

			mListView.ItemsSource = itemList;
		}

		void ShowTimeSelection(CallbackItem obj) {

			DateTime dateTime = DateTime.Now;
			// Seeds the picker from the tapped row's text so it opens on the value shown.
			DateTime.TryParse(obj.Control.BottomValue, out dateTime);
			mTimePicker.Time = dateTime.TimeOfDay;

			mTimePicker.IsVisible = true;
			// Making the picker visible and focusing it opens its dialog; the Unfocused handler
			// from InitMainLayout hides it again.
			mTimePicker.Focus();
			// The handler is removed before it is added, so only one is attached at a time. It
			// reacts only to changes of Time.
			mTimePicker.PropertyChanged -= OnTimePickerPropertyChanged;
			mTimePicker.PropertyChanged += OnTimePickerPropertyChanged;
		}

		private void OnTimePickerPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
			// PropertyChanged fires for every property, so any change other than Time is ignored.
			if(e.PropertyName != TimePicker.TimeProperty.PropertyName) {
				return;
			}
			// The chosen time is added to today's date only to format it; SetDateTime pairs it
			// with the date row's text.
			mDeviceTime.BottomValue = DateTime.Today.Add(mTimePicker.Time).ToString("HH:mm");
			SetDateTime();
		}

		void ShowDateSelection(CallbackItem obj) {
			DateTime dateTime = DateTime.Now;
			DateTime.TryParse(obj.Control.BottomValue, out dateTime);
			mDatePicker.Date = dateTime.Date;

			mDatePicker.IsVisible = true;
			mDatePicker.Focus();
			// As with the time picker, only one handler is attached at a time.
			mDatePicker.DateSelected -= OnDatePickerDateSelected;
			mDatePicker.DateSelected += OnDatePickerDateSelected;
		}

		private void OnDatePickerDateSelected(object sender, DateChangedEventArgs e) {
			// The date row is rewritten first because SetDateTime reads its text.
			mDeviceDate.BottomValue = e.NewDate.ToShortDateString();
			SetDateTime();
		}

		void InitMainLayout() {

			// Layout
			Icon = "ic_access_time.png";

			double fontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));

			var aMainLayout = new StackLayout {
				Spacing = 0
			};
			var aToolbar = DeviceStatus.Current.GetInterface();

			// Opacity 0 keeps the pickers invisible in the footer, so only their native dialogs
			// are seen when focused.
			mDatePicker = new DatePicker { IsVisible = true, Opacity = 0.0 };
			mTimePicker = new TimePicker { IsVisible = true, Opacity = 0.0 };

			mDatePicker.Unfocused += (object sender, FocusEventArgs args) => {
				mDatePicker.IsVisible = false;
			};
			mTimePicker.Unfocused += (object sender, FocusEventArgs args) => {
				mTimePicker.IsVisible = false;
			};

			var aHeadline = new Label {
				TextColor = Color.Black,
				FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
				Margin = new Thickness(16, 16, 10, 16),
				Text = LangManager.Current.GetLocal("flush_defaults_page_3_title")
			};

			mListView = new CustomListView();

			// Footer
			var footerLayout = new StackLayout {
				Padding = new Thickness(16)
			};

			var lastLayout = new StackLayout { HorizontalOptions = LayoutOptions.Fill };
			var layoutLast = new StackLayout {
				HorizontalOptions = LayoutOptions.Center,
				Orientation = StackOrientation.Horizontal
			};
			var nextLabel = new Label {
				Text = LangManager.Current.GetLocal("action_next"),
				VerticalTextAlignment = TextAlignment.Center,
				TextColor = Color.Black,
				FontSize = fontSize,
				Margin = new Thickness(0, 15)
			};
			var nextIcon = new MaterialIcon {
				Text = "\ue154",
				VerticalTextAlignment = TextAlignment.Center,
				TextColor = Color.Black,
				FontSize = 26
			};

			layoutLast.Children.Add(nextLabel);
			layoutLast.Children.Add(nextIcon);
			lastLayout.Children.Add(layoutLast);

			var switchGesture = new TapGestureRecognizer();
			switchGesture.Tapped += SwitchToNextPage;
			lastLayout.GestureRecognizers.Add(switchGesture);

			var checkbox = new CheckBox {
				Text = LangManager.Current.GetLocal("action_show_help"),
				Margin = new Thickness(-6, 0, 0, 0),
			};
			var hintLabel = new HtmlLabel {
				Text = LangManager.Current.GetLocal("page_help_device_datetime"),
				BindingContext = checkbox,
			};
			// The help text is shown exactly while the checkbox's Checked value is true.
			hintLabel.SetBinding(IsVisibleProperty, "Checked");

			footerLayout.Children.Add(lastLayout);
			footerLayout.Children.Add(checkbox);
			footerLayout.Children.Add(hintLabel);

			footerLayout.Children.Add(mDatePicker);
			footerLayout.Children.Add(mTimePicker);

			mListView.Footer = footerLayout;

			aMainLayout.Children.Add(aToolbar);
			aMainLayout.Children.Add(aHeadline);
			aMainLayout.Children.Add(mListView);

			Content = aMainLayout;
		}

		void SwitchToNextPage(System.Object sender, System.EventArgs e) {
			// When the last page on the navigation stack is the DeviceSettingsPage tab container,
			// this moves to the next tab; otherwise it advances the page's CarouselView named
			// "CarouselControl" by one position.
			var page = Navigation.NavigationStack.LastOrDefault();
			if(page.GetType() == typeof(DeviceSettingsPage)) {
				var tabbedPage = page as TabbedPage;
				int currentIndex = tabbedPage.Children.IndexOf(tabbedPage.CurrentPage);
				int nextIndex = currentIndex + 1;
				tabbedPage.CurrentPage = tabbedPage.Children[nextIndex];
			}
			else {
				CarouselView carouselView = page.FindByName<CarouselView>("CarouselControl");
				if(carouselView != null) {
					carouselView.Position += 1;
				}
			}
		}
	}
}
