/*
 * Shows the device's two flush modes as radio cells and keeps them in step with the device. Each
 * time the page appears it queues three commands: it reads the selected mode with identifier "41",
 * then reads each mode's name with identifier "33" and parameter zero or one. UpdateSelectedMode
 * sets the radio and border colors, both from device replies and from local taps, so both paths
 * render the same way. A tap on the left of the selected cell sends a SET "41" command. A tap
 * elsewhere on that cell opens DeviceModePage for that mode.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SetApp.CListView;
using SetApp.Common;
using SetApp.Controls;
using SetApp.Protocol;
using SetApp.Protocol.Commands;
using Xamarin.Forms;
using CheckBox = SetApp.Controls.CheckBox;

namespace SetApp.Pages
{
    public class FlushSettingsPage : ContentPage
    {
		/// <summary>
		/// Backing list for the list view; it holds exactly the two mode cells, in index order.
		/// </summary>
		ObservableCollection<CustomCellModel> flushSettingsList { get; set; }
		CustomListView ListViewFlushSettings;
		CustomCellModel flushMode1;
		CustomCellModel flushMode2;
		/// <summary>
		/// Set only in SwitchPage, to the cell whose detail page was last opened.
		/// </summary>
		CustomCellModel curSelectedItem;
        public FlushSettingsPage()
        {
            // InitManiLayout creates ListViewFlushSettings and ListViewInitialize assigns its
            // ItemsSource, so swapping these calls would hit a null list view.
            InitManiLayout();
			ListViewInitialize();
        }

		/// <summary>
		/// Only a number of "0" selects mode 1; any other number selects mode 2, for example a
		/// local ["1"] from ChangeRadio. A null response leaves both cells unchanged. The
		/// unselected cell gets gray C2C2C2 top, bottom and right colors.
		/// </summary>
		void UpdateSelectedMode(List<string> response)
		{
			if (response == null)
				return;
			if (response.GetNumber().Equals("0"))
			{
				// These radio markup strings are compared literally in CallbackAction, so they
				// must stay identical.
				flushMode1.LeftValue = "{##Radio|on|##}";
				flushMode2.LeftValue = "{##Radio|off|##}";

				flushMode2.TopColor = Color.FromHex("C2C2C2");
				flushMode2.BottomColor = Color.FromHex("C2C2C2");
				flushMode2.RightColor = Color.FromHex("C2C2C2");

				flushMode1.TopColor = Color.Black;
				flushMode1.BottomColor = Color.Default;
				flushMode1.RightColor = Color.Default;
			}
			else
			{
				flushMode1.LeftValue = "{##Radio|off|##}";
				flushMode2.LeftValue = "{##Radio|on|##}";

				flushMode1.TopColor = Color.FromHex("C2C2C2");
				flushMode1.BottomColor = Color.FromHex("C2C2C2");
				flushMode1.RightColor = Color.FromHex("C2C2C2");

				flushMode2.TopColor = Color.Black;
				flushMode2.BottomColor = Color.Default;
				flushMode2.RightColor = Color.Default;
			}
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			// Without a Parameter this "41" command reads the current mode, and its reply goes to
			// UpdateSelectedMode.
			HSCommand flush = new HSCommand
			{
				Identifier = "41",
				DataReceived = UpdateSelectedMode
			};

			// Both mode name requests use identifier "33"; only the parameter (zero or one) tells
			// which mode's name comes back.
			HSCommand flushMode1NameQuery = new HSCommand
			{
				Identifier = "33",
                Parameter = HSCommand.GetParameterZero(),
				DataReceived = response =>
				{
					// The reply text replaces the "-" placeholder set in ListViewInitialize.
					flushMode1.BottomValue = response.GetText(-1);
				}
			};
			HSCommand flushMode2NameQuery = new HSCommand
			{
				Identifier = "33",
                Parameter = HSCommand.GetParameterOne(),
				DataReceived = response =>
				{
					flushMode2.BottomValue = response.GetText(-1);
				}
			};
			// Replies fill cells in queue order; the mode reply comes first so radios update
			// before the names.
			HSCommandQueue.Current.Enqueue(flush);
			HSCommandQueue.Current.Enqueue(flushMode1NameQuery);
			HSCommandQueue.Current.Enqueue(flushMode2NameQuery);
		}

		/// <summary>
		/// Builds the two cells with IDs 0 and 1, and those IDs double as the mode numbers sent to
		/// the device.
		/// </summary>
		void ListViewInitialize()
		{
			flushSettingsList = new ObservableCollection<CustomCellModel>();

			// Both cells start with "-" as name until the device answers; ID is sent to the
			// device as the mode index.
			flushMode1 = new CustomCellModel
			{
				TopValue = LangManager.Current.GetLocal("flush_mode"),
				BottomValue = "-",
				RightValue = CustomCellStates.Icon("\ue254"),
				Callback = CallbackAction,
				ID = 0
			};
			flushMode2 = new CustomCellModel
			{
				TopValue = LangManager.Current.GetLocal("flush_mode"),
				BottomValue = "-",
				RightValue = CustomCellStates.Icon("\ue254"),
				Callback = CallbackAction,
				ID = 1
			};
			flushSettingsList.Add(flushMode1);
			flushSettingsList.Add(flushMode2);
			ListViewFlushSettings.ItemsSource = flushSettingsList;
		}

		/// <summary>
		/// A cell showing the off radio ignores every tap. On the selected cell, a left-position
		/// tap goes to ChangeRadio and any other position opens the detail page.
		/// </summary>
		void CallbackAction(CallbackItem obj)
		{
			if (obj.Control.LeftValue == "{##Radio|off|##}")
				return;
			if (obj.Position == CustomCell.Position.Left)
				ChangeRadio(obj);
			else
				SwitchPage(obj);
		}

		void SwitchPage(CallbackItem sender)
		{
			curSelectedItem = sender.Control;
			// The cell ID (0 or 1) is passed as the mode index.
			DeviceModePage fm = new DeviceModePage(curSelectedItem.ID);
			Navigation.PushAsync(fm);
		}

		/// <summary>
		/// Feeds UpdateSelectedMode a one-element list holding the cell ID, as if it were a device
		/// reply, so the radios change at once. The same list is then sent as the parameter of a
		/// SET "41" command. For example, flushMode1 yields ["0"].
		/// </summary>
		void ChangeRadio(CallbackItem sender)
		{
			CustomCellModel viewmodel = sender.Control;
			List<string> response = new List<string>();
			response.Add(viewmodel.ID.ToString());
			UpdateSelectedMode(response);
			HSCommand flush = new HSCommand
			{
				Identifier = "41",
				ConnectionType = HSCommand.Connection.SET,
                Parameter = response
			};
			HSCommandQueue.Current.Enqueue(flush);
		}

		void InitManiLayout()
        {
            Title = LangManager.Current.GetLocal("flush_programming");

            StackLayout mainStackLayout = new StackLayout { Spacing = 0 };
			ListViewFlushSettings = new CustomListView();

			StackLayout footerLayout = new StackLayout
            {
                Padding = 16,
                Spacing = 0,
            };
            CheckBox checkForHelpBox = new CheckBox 
            {
                Checked = false,
                Text = LangManager.Current.GetLocal("action_show_help"),
                Margin = new Thickness(-6, 0, 0, 0),
            };
            HtmlLabel helpText = new HtmlLabel 
            {
                BindingContext = checkForHelpBox,
                Text = LangManager.Current.GetLocal("page_help_device_mode"),
            };
            // Binds the label's visibility to the checkbox's Checked property, so the help text
            // shows and hides with no event code.
            helpText.SetBinding(IsVisibleProperty, "Checked");

            footerLayout.Children.Add(checkForHelpBox);
            footerLayout.Children.Add(helpText);

			ListViewFlushSettings.Footer = footerLayout;

            // The shared device status bar sits above the list.
            mainStackLayout.Children.Add(DeviceStatus.Current.GetInterface());
			mainStackLayout.Children.Add(ListViewFlushSettings);

			Content = mainStackLayout;
		}
    }
}
