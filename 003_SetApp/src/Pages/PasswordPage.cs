/*
 * A settings tab that switches device password protection, changes the password and finishes
 * configuration with a SET of command "12". When it appears, it reads command "92", unless
 * HSPreConfig already holds a value under "92", in which case it only enables Finish. Device
 * responses and the protection switch both go through UpdatePasswordSelection, with the switch
 * passing a response built from its own state. A two-second auto-reset timer runs only while the
 * tab is visible and clears mSavedOnce, so repeated taps between ticks queue only one save.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using SetApp.Controls;
using SetApp.CListView;
using SetApp.Common;
using SetApp.Protocol;
using SetApp.Protocol.Commands;
using Xamarin.Forms;
using CheckBox = SetApp.Controls.CheckBox;

namespace SetApp.Pages {
	public class PasswordPage : ContentPage {

		private CustomListView listView;
		private CustomCellModel mMainRow;
		private CustomCellModel mPasswordRow;
		private ObservableCollection<CustomCellModel> SettingsPasswordList {
			get;
			set;
		}
		private StackLayout mStackNext;
		private Label mNextLabel;
		private MaterialIcon mNextIcon;
		/// <summary>
		/// Set after a save is queued, and it blocks further saves until the timer clears it.
		/// </summary>
		private bool mSavedOnce;
		private System.Timers.Timer mTimer;

		#region Constructors
		public PasswordPage() {
			InitMainLayout();
			InitListview();

			// Ticks every 2000 ms; AutoReset keeps it repeating until OnDisappearing stops it.
			mTimer = new System.Timers.Timer(2000) {
				AutoReset = true,
			};
			mTimer.Elapsed +=
				(object sender, System.Timers.ElapsedEventArgs args) => {
					mSavedOnce = false;
				};
			mSavedOnce = false;
		}
		#endregion

		#region Event Handling
		protected override void OnAppearing() {
			base.OnAppearing();
			mTimer.Start();

			// A value stored under "92" by an earlier password change skips the device read.
			if(HSPreConfig.Current.Get("92", out string aNewPassword)) {
				SetSaveButtonState(true);
				return;
			}

			HSCommand passwordCmd = new HSCommand {
				Identifier = "92",
				Parameter = "0000".GetParameter(),
				DataReceived = UpdatePasswordSelection
			};
			HSCommandQueue.Current.Enqueue(passwordCmd);
		}
		protected override void OnDisappearing() {
			mTimer.Stop();
			base.OnDisappearing();
		}
		#endregion

		#region Directly accessible events
		private void SaveSettings(System.Object sender, EventArgs e) {
			if(mSavedOnce) {
				return;
			}

			var cmd = new HSCommand {
				Identifier = "12",
				ConnectionType = HSCommand.Connection.SET,
				DataReceived = response => {
					DeviceStatus.Current.UpdateMessages();
					AppMainPage.Instance.ShowResultForConfigChanged(response);
					AppMainPage.Instance.SendBackButtonPressed();
				}
			};
			HSCommandQueue.Current.Enqueue(cmd);
			mSavedOnce = true;
		}
		private void ChangePassword(CallbackItem sender) {
			var alert = new ChangePasswordAlert(LangManager.Current.GetLocal("flush_extras_password"), LangManager.Current.GetLocal("flush_extras_password_info"));
			// Index 0 with non-blank text sends the new password; on success both the previous
			// DefinedPassword and the new text are recorded in quotes.
			alert.AlertClosed += (s, ea) => {
					// If SET-Button is pressed and is the password not empty
					if(ea.ButtonIndex == 0 && !string.IsNullOrWhiteSpace(ea.Text)) {
						HSCommand setCmd = new HSCommand {
							Identifier = "92",
							ConnectionType = HSCommand.Connection.SET,
							Parameter = ea.Text.GetParameter(),
							DataReceived = response => {
								HSPreConfig.Current.Set("92", HSDevice.DefinedPassword.AddQuotes(), ea.Text.AddQuotes());
							}
						};
						HSCommandQueue.Current.Enqueue(setCmd);
					}
					else if(ea.ButtonIndex == 1) { // Cancel-Button pressed
						// Re-reads the device state so the switch returns to the value the device
						// reports.
						HSCommand aPasswordCmd = new HSCommand {
							Identifier = "92",
							Parameter = "0000".GetParameter(),
							DataReceived = UpdatePasswordSelection
						};
						HSCommandQueue.Current.Enqueue(aPasswordCmd);
					}
				};
			// The alert is shown through the main-thread dispatcher, which UI calls require.
			Device.BeginInvokeOnMainThread(alert.Show);
		}
		private void UpdatePasswordSelection(List<string> response) {
			if(response == null) {
				return;
			}

			// Bit 0 of the response is treated as "unlocked".
			bool unlocked = response.IsBitSet(0);
			// An unlocked device whose DefinedPassword is not "0000" gets "0000" set, and the
			// change is recorded in HSPreConfig.
			if(unlocked && !HSDevice.DefinedPassword.Equals("0000")) {
				HSCommand cmd = new HSCommand {
					Identifier = "92",
					ConnectionType = HSCommand.Connection.SET,
					Parameter = "0000".GetParameter(),
					DataReceived = success => {
						unlocked = success.GetNumber().Equals("1");
						HSPreConfig.Current.Set("92", HSDevice.DefinedPassword.AddQuotes(), "0000");
					}
				};
				HSCommandQueue.Current.Enqueue(cmd);
			}

			// Unlocked shows the switch off and disables the password row; locked shows it on and
			// enables the row.
			mMainRow.RightValue = unlocked ? "{##Switch|off|##}" : "{##Switch|on|##}";
			mPasswordRow.IsEnabled = !unlocked;
			mMainRow.BottomValue = unlocked ? LangManager.Current.GetLocal("flush_dev_state_off") :
					LangManager.Current.GetLocal("flush_dev_state_on");
			// Any answer, from the device or from the switch, enables Finish.
			SetSaveButtonState(true);
		}

		private void SetPasswortSelection(CallbackItem sender) {
			var model = sender.Control;
			// A tap on the right-hand switch reads "unlocked" as the switch currently showing off;
			// a tap elsewhere on the row reads it the other way, e.g. the switch showing on and a
			// tap on the row text give unlocked = true.
			bool unlocked = (sender.Position == CustomCell.Position.Right)
						? model.RightValue.Equals("{##Switch|off|##}")
						: model.RightValue.Equals("{##Switch|on|##}");

			// Turns the bool into "0" or "1" parameter text so UpdatePasswordSelection handles it
			// like a device response.
			UpdatePasswordSelection(unlocked.ToInt().ToString().GetParameter());

			// We need User input. Show change password dialog
			if(!unlocked) {
				ChangePassword(null);
			}
		}
		#endregion

		private void InitListview() {

			SettingsPasswordList = new ObservableCollection<CustomCellModel>();

			mMainRow = new CustomCellModel {
				TopValue = LangManager.Current.GetLocal("flush_attr_password_protection"),
				BottomValue = LangManager.Current.GetLocal("flush_dev_state_off"),
				RightValue = "{##Switch|on|##}",
				Callback = SetPasswortSelection,
				FullCellSelection = true
			};
			mPasswordRow = new CustomCellModel {
				TopValue = LangManager.Current.GetLocal("flush_login_password"),
				BottomValue = "**********",
				IsEnabled = false,
				Callback = ChangePassword
			};

			SettingsPasswordList.Add(mMainRow);
			SettingsPasswordList.Add(mPasswordRow);

			listView.ItemsSource = SettingsPasswordList;
		}

		private void InitMainLayout() {

			// Layout
			Icon = "ic_lock_open.png";

			double fontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));

			var mainLayout = new StackLayout {
				Spacing = 0
			};
			var toolbar = DeviceStatus.Current.GetInterface();

			var headline = new Label {
				TextColor = Color.Black,
				FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
				Margin = new Thickness(16, 16, 10, 16),
				Text = LangManager.Current.GetLocal("flush_defaults_page_4_title")
			};

			listView = new CustomListView();

			// Footer
			var footerLayout = new StackLayout {
				Padding = new Thickness(16)
			};

			mStackNext = new StackLayout { HorizontalOptions = LayoutOptions.Fill };
			var layoutLast = new StackLayout {
				HorizontalOptions = LayoutOptions.Center,
				Orientation = StackOrientation.Horizontal
			};
			mNextLabel = new Label {
				Text = LangManager.Current.GetLocal("action_finish"),
				VerticalTextAlignment = TextAlignment.Center,
				TextColor = Color.Black,
				FontSize = fontSize,
				Margin = new Thickness(0, 15)
			};
			mNextIcon = new MaterialIcon {
				Text = "\ue876",
				VerticalTextAlignment = TextAlignment.Center,
				TextColor = Color.Black,
				FontSize = 26
			};

			layoutLast.Children.Add(mNextLabel);
			layoutLast.Children.Add(mNextIcon);
			mStackNext.Children.Add(layoutLast);

			var saveGesture = new TapGestureRecognizer();
			saveGesture.Tapped += SaveSettings;
			mStackNext.GestureRecognizers.Add(saveGesture);

			// Finish starts disabled and is enabled once the password state is known or found in
			// HSPreConfig.
			SetSaveButtonState(false);

			var checkbox = new CheckBox {
				Text = LangManager.Current.GetLocal("action_show_help"),
				Margin = new Thickness(-6, 0, 0, 0),
			};
			var hintLabel = new HtmlLabel {
				Text = LangManager.Current.GetLocal("page_help_device_password"),
				BindingContext = checkbox,
			};
			hintLabel.SetBinding(IsVisibleProperty, "Checked");

			footerLayout.Children.Add(mStackNext);
			footerLayout.Children.Add(checkbox);
			footerLayout.Children.Add(hintLabel);

			listView.Footer = footerLayout;

			mainLayout.Children.Add(toolbar);
			mainLayout.Children.Add(headline);
			mainLayout.Children.Add(listView);

			Content = mainLayout;
		}

		private void SetSaveButtonState(bool enabled) {
			// A disabled button turns light gray, and IsEnabled false stops its tap gesture.
			mNextLabel.TextColor = enabled ? Color.Black : Color.LightGray;
			mNextIcon.TextColor = enabled ? Color.Black : Color.LightGray;
			mStackNext.IsEnabled = enabled;
		}
	}
}
