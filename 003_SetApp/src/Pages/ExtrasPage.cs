/*
 * Builds the extras menu page. It shows a device-status header above a list of action cells whose
 * callbacks open the firmware update, protocol log and saved-settings pages, read the device
 * settings into a named local snapshot, or send a factory-reset command. The constructor must
 * build the layout before filling the list, because the list step assigns into the list view that
 * the layout creates. The settings-load cell is kept in a field so its enabled state can be
 * recomputed after a save and each time the page appears. Seven taps on the help text add a
 * developer cell, and a static flag keeps that cell for later instances.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SetApp.Common;
using SetApp.Controls;
using SetApp.CListView;
using SetApp.HS2BTLib;
using SetApp.Pages.Extras;
using SetApp.Protocol;
using SetApp.Protocol.Commands;
using SetApp.Services;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CheckBox = SetApp.Controls.CheckBox;


namespace SetApp.Pages
{
    public class ExtrasPage : ContentPage
    {
        /// <summary>
        /// Held apart from the list so SaveData and OnAppearing can toggle it; enabled only while
        /// the settings store reports a nonzero size for this device type.
        /// </summary>
        private CustomCellModel loadSettings;
        private ObservableCollection<CustomCellModel> extrasList;
        private CustomListView customListview;
        /// <summary>
        /// Tap counter for the help label; it is never reset, so only the seventh tap on this
        /// instance can add the developer cell.
        /// </summary>
        private int devMenu = 0;
        /// <summary>
        /// Static, so once unlocked every later ExtrasPage adds the developer cell in its
        /// constructor.
        /// </summary>
        private static bool IsDevMenuVisible = false;

        public ExtrasPage()
        {
            // Must run first: ListViewInitialize assigns to customListview, which is created here,
            // and CreateDevMenu appends to the extrasList built by ListViewInitialize.
            InitMainLayout();
            ListViewInitialize();
            if (IsDevMenuVisible)
            {
                CreateDevMenu();
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Recomputed on every appearance because saved settings may have been deleted on
            // LoadSettingsPage; deleting the last one drops the size to 0 and disables the cell.
            loadSettings.IsEnabled = !App.Settings.GetHsSettingsSizeForDaviceType.Equals(0);
        }

        private void ListViewInitialize()
        {
            extrasList = new ObservableCollection<CustomCellModel>
            {
                new CustomCellModel
                {
                    // Enabled only when the update manager allows device updates and either the
                    // app runs on Android or the device's SvnVersion is not 696.
                    TopValue = LangManager.Current.GetLocal("software_update"),
                    Callback = UpdateSoftware,
                    IsEnabled = HSBleApi.Current.UpdateManager.DeviceUpdatesEnabled && (App.IsAndroid || (HSDevice.Current.SvnVersion != 696))
                },
                new CustomCellModel
                {
                    TopValue = LangManager.Current.GetLocal("flush_protocols"),
                    Callback = ReadProtocol,
                },
                new CustomCellModel
                {
                    TopValue = LangManager.Current.GetLocal("flush_extras_settings_save"),
                    Callback = SettingsSave,
                }
            };

            loadSettings = new CustomCellModel
            {
                TopValue = LangManager.Current.GetLocal("settings_load"),
                Callback = SettingsLoad,
                IsEnabled = !App.Settings.GetHsSettingsSizeForDaviceType.Equals(0)
            };

            // Added after the first three cells, so the order is update, protocols, save, load,
            // reset.
            extrasList.Add(loadSettings);

            extrasList.Add(new CustomCellModel
            {
                TopValue = LangManager.Current.GetLocal("flush_extras_settings_reset"),
                Callback = ResetAll,
            });

            customListview.ItemsSource = extrasList;
        }

        private void ReadProtocol(CallbackItem sender)
        {
            Navigation.PushAsync(new ProtocolLogTabbedPage());
        }

        private void UpdateSoftware(CallbackItem sender)
        {
            Navigation.PushAsync(new FirmwareUpdatePage());
        }

        private void ResetAll(CallbackItem sender)
        {
            var alert = new MessageAlert(LangManager.Current.GetLocal("flush_extras_settings_reset_confirm"), LangManager.Current.GetLocal("state_resetting_flush"),
                new[] { LangManager.Current.GetLocal("action_reset"), LangManager.Current.GetLocal("action_cancel") });

            alert.AlertClosed += (s, e) =>
            {
                // Button 0 is the reset action; cancel or any other index sends nothing.
                if (e.ButtonIndex.Equals(0))
                {
                    // Command 93 as a SET; the device's reply is routed to RebootOnFactoryReset.
                    var command = new HSCommand
                    {
                        Identifier = "93",
                        ConnectionType = HSCommand.Connection.SET,
                        DataReceived = RebootOnFactoryReset
                    };
                    HSCommandQueue.Current.Enqueue(command);
                }
            };
            // The alert is shown on the main thread because this callback may run from a list cell
            // or a command reply.
            Device.BeginInvokeOnMainThread(alert.Show);
        }

        private void RebootOnFactoryReset(List<string> response)
        {
            // A null reply leaves the app on this page; any non-null reply, whatever its content,
            // returns to the scan page.
            if (response == null) return;
            if (HSDevice.Current.IsSimulation)
            {
                // In simulation mode the stored simulated settings are replaced by an empty
                // dictionary and persisted before leaving.
                App.Settings.SimulationSettings = new Dictionary<string, string>();
                App.Settings.Save();
            }

            AppMainPage.Instance.BackToScanPage();
        }

        private void SettingsLoad(CallbackItem sender)
        {
            Navigation.PushAsync(new LoadSettingsPage());
        }

        private void SettingsSave(CallbackItem sender)
        {
            var alert = new NameDescriptionAlert(LangManager.Current.GetLocal("settings_save_title"), LangManager.Current.GetLocal("settings_save_text"),
                new[] { LangManager.Current.GetLocal("action_settings_save"), LangManager.Current.GetLocal("action_cancel") });

            alert.AlertClosed += (s, e) =>
            {
                if (e.ButtonIndex.Equals(0))
                {
                    // The name dialog is hidden before reading starts; the entered text is
                    // captured from e.Text in the closure below.
                    alert.Hide();

                    // The reader starts by construction alone and reports through the callback;
                    // the instance is not kept.
                    new SettingsReader(
                        (success, data) =>
                        {
                            OnReaderDone(success, e.Text, data);
                        });
                }
            };
            Device.BeginInvokeOnMainThread(alert.Show);
        }

        private void OnReaderDone(bool success, string name, List<string> data)
        {
            // A failed read or null data saves nothing and shows no message.
            if (!success)
            {
                return;
            }

            if (data != null)
            {
                SaveData(name, data);
            }
        }

        private void SaveData(string settingsName, List<string> data)
        {
            // Expects the dialog text as two parts separated by '|'; e.g. "A|B" passes "A" as
            // SaveHSSettings' first argument and "B" as its third.
            var names = settingsName.Split('|');
            // Snapshots are keyed to "simulation" in simulation mode, otherwise to the current
            // device's MAC.
            App.Settings.SaveHSSettings(names[0], HSDevice.Current.IsSimulation ? "simulation" : HSDevice.Current?.Mac, names[1], data);
            // Refreshed here so the load cell becomes enabled right after the first save.
            loadSettings.IsEnabled = !App.Settings.GetHsSettingsSizeForDaviceType.Equals(0);
        }

        private void DevMenu(object sender, EventArgs e)
        {
            devMenu++;
            // The developer cell is added only once; later taps only raise the counter.
            if (devMenu == 7 && !IsDevMenuVisible)
            {
                CreateDevMenu();
                IsDevMenuVisible = true;
            }
        }

        private void CreateDevMenu()
        {
            // Appended to the end of the list, after the reset cell.
            extrasList.Add(new CustomCellModel
            {
                TopValue = "Developer Options",
                Callback = obj => { Navigation.PushAsync(new DevMenuPage()); }
            });
        }



        private void InitMainLayout()
        {
            this.Title = LangManager.Current.GetLocal("flush_extras");

            var mainContent = new StackLayout
            {
                Spacing = 0
            };

            var statusView = DeviceStatus.Current.GetInterface();

            customListview = new CustomListView()
            {
                HasUnevenRows = false
            };


            var footer = new StackLayout
            {
                Padding = 16
            };
            // Unchecked by default, so the help text starts hidden.
            var hintCB = new CheckBox()
            {
                Checked = false,
                Text = LangManager.Current.GetLocal("action_show_help"),
                Margin = new Thickness(-6, 0, 0, 0)
            };
            var helpLabel = new HtmlLabel
            {
                BindingContext = hintCB,
                Text = LangManager.Current.GetLocal("page_help_device_extras")
            };
            // Binds visibility to the checkbox's Checked property through the BindingContext set
            // above, so the label shows only while the box is checked.
            helpLabel.SetBinding(IsVisibleProperty, "Checked");

            footer.Children.Add(hintCB);
            footer.Children.Add(helpLabel);
            customListview.Footer = footer;

            // The help label is also the tap target for the developer counter, so taps register
            // only while the help text is visible.
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += DevMenu;
            helpLabel.GestureRecognizers.Add(tapGestureRecognizer);

            mainContent.Children.Add(statusView);
            mainContent.Children.Add(customListview);
            Content = mainContent;
        }
    }
}
