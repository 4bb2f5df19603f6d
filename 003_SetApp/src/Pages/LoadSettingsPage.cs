/*
 * Lists the settings snapshots stored for the current device type and lets the user either write
 * one to the device or delete it. When the page appears, it sends command 92 with parameter "0000"
 * and caches from the reply whether a password is needed for uploads. Tapping a cell's body loads
 * that snapshot's Data array and, after confirmation, passes it to a SettingsWriter, first
 * verifying a password if one is required. Tapping the cell's delete icon removes the snapshot
 * from storage instead. After a write the result is shown, and for a device neither in slave mode
 * nor configured, command 12 decides whether the full menu is unlocked.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SetApp.Common;
using SetApp.Controls;
using SetApp.CListView;
using SetApp.Protocol;
using SetApp.Protocol.Commands;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace SetApp.Pages
{
    public class LoadSettingsPage : ContentPage
    {
        private CustomListView customListView;
        private ObservableCollection<CustomCellModel> loadSettingsData;
        /// <summary>
        /// Stored snapshots in reversed order; each cell's Index points into this list, and the
        /// list is not trimmed on deletion, so the remaining cells keep valid indices.
        /// </summary>
        private List<JToken> localhsData;

        public LoadSettingsPage()
        {
            InitMainLayout();
            InitListView();
        }

        /// <summary>
        /// Set by the reply to the command sent in OnAppearing; stays false until that reply
        /// arrives.
        /// </summary>
        private bool PasswordRequired { get; set; }


        protected override void OnAppearing()
        {
            base.OnAppearing();
            // If bit 0 of the reply is set, no password is needed; if it is clear, a password is
            // required.
            var command = new HSCommand
            {
                Identifier = "92",
                Parameter = HSCommandExtensions.GetParameter("0000"),
                DataReceived = response => { PasswordRequired = !response.IsBitSet(0); }
            };

            HSCommandQueue.Current.Enqueue(command);
        }

        private void ItemSelected(CallbackItem item)
        {
            // Any position other than Right (the delete icon) means load.
            if (item.Position != CustomCell.Position.Right)
            {
                // Finds the snapshot through the cell's Index in localhsData and reads its unique
                // id, then parses the stored JSON and takes its Data array as the lines to write.
                var local_id = localhsData[item.Control.Index][App.Settings.KeyUniqueID].ToString();

                string settingsJson = App.Settings.GetHsSettingsJsonString(local_id);
                JObject settings = JObject.Parse(settingsJson);

                JArray jsonDataArray = settings["Data"] as JArray;
                List<string> data = jsonDataArray.ToObject<List<string>>();

                var customalert = new MessageAlert(LangManager.Current.GetLocal("settings_load"), LangManager.Current.GetLocal("settings_upload_to_hs"),
                    new[] { LangManager.Current.GetLocal("settings_upload"), LangManager.Current.GetLocal("action_cancel") });

                customalert.AlertClosed += (s, e) =>
                {
                    if (e.ButtonIndex.Equals(0))
                    {
                        customalert.Hide();

                        // PasswordRequired is read at confirmation time, so it reflects the
                        // OnAppearing reply only if that reply has already arrived.
                        if (PasswordRequired)
                        {
                            ShowPasswordAlert(data);
                        }
                        else
                        {
                            new SettingsWriter(data, OnWriterDone);
                        }
                    }
                };
                Device.BeginInvokeOnMainThread(customalert.Show);
            }
            else
            {
                var alert = new MessageAlert(LangManager.Current.GetLocal("action_delete"), LangManager.Current.GetLocal("flush_extras_loading_delete_single"),
                    new[] { LangManager.Current.GetLocal("action_delete"), LangManager.Current.GetLocal("action_cancel") });

                alert.AlertClosed += (s, e) =>
                {
                    if (e.ButtonIndex.Equals(0))
                    {
                        // The cell and the store change only when the store reports a successful
                        // delete; the change is then persisted.
                        if (App.Settings.DeleteHSSettings(localhsData[item.Control.Index][App.Settings.KeyUniqueID].ToString()))
                        {
                            loadSettingsData.Remove(item.Control);
                            App.Settings.Save();
                            if (loadSettingsData.Count == 0)
                            {
                                // Deleting the last entry closes the page; ExtrasPage's
                                // OnAppearing then disables its load cell.
                                Navigation.RemovePage(this);
                            }
                        }
                    }
                };
                Device.BeginInvokeOnMainThread(alert.Show);
            }
        }

        private void ShowPasswordAlert(List<string> data)
        {
            var alert = new PasswordAlert(LangManager.Current.GetLocal("title_password_needed"), LangManager.Current.GetLocal("text_enter_password"));
            alert.AlertClosed += (object sender, CustomAlertClosedEventArgs ea) =>
            {
                if (ea.ButtonIndex.Equals(0))
                {
                    // Sends the entered password, quoted, with command 92; InsertCommand at index
                    // 0 puts it ahead of any queued commands.
                    var command = new HSCommand
                    {
                        Identifier = "92",
                        Parameter = HSCommandExtensions.GetParameter(ea.Text.AddQuotes()),
                        DataReceived = response =>
                        {
                            // A reply number of "1" accepts the password: it is kept in
                            // HSDevice.DefinedPassword and the write starts. Any other reply
                            // reopens this dialog, repeating until the password is accepted or the
                            // user cancels.
                            if (response.GetNumber().Equals("1"))
                            {
                                HSDevice.DefinedPassword = ea.Text;
                                new SettingsWriter(data, OnWriterDone);
                            }
                            else
                            {
                                ShowPasswordAlert(data);
                            }
                        }
                    };

                    HSCommandQueue.Current.InsertCommand(command, 0);
                }
            };
            Device.BeginInvokeOnMainThread(() => { alert.Show(); });
        }

        private void OnWriterDone(bool success)
        {
            // Runs for both outcomes; the result alert is queued on the main thread while the
            // follow-up command is prepared below.
            Device.BeginInvokeOnMainThread(new MessageAlert(LangManager.Current.GetLocal("settings_load"),
                LangManager.Current.GetLocal(success ? "settings_load_succes" : "settings_load_fail"),
                new[] { LangManager.Current.GetLocal("action_continue")}).Show);

            var command = new HSCommand
            {
                Identifier = "12",
                DataReceived = CheckMenuVisibility
            };

            // Command 12 is sent only for a device that is neither in slave mode nor already
            // configured.
            if (!HSDevice.Current.IsSlaveMode && !HSDevice.Current.IsHSConfigured)
            {
                HSCommandQueue.Current.Enqueue(command);
            }
        }

        private void CheckMenuVisibility(List<string> response)
        {
            // A null reply leaves the menu unchanged; only a reply number of "1" unlocks the full
            // menu.
            if (response == null) return;

            if (response.GetNumber().Equals("1"))
            {
                AppMainPage.Instance.MasterPage.EnableFullMenu();
            }
        }

        private void InitListView()
        {
            loadSettingsData = new ObservableCollection<CustomCellModel>();
            var index = 0;
            // Reversed copy of the stored list; the display order follows it.
            localhsData = App.Settings.HsSettingsForDeviceType.Reverse().ToList();

            foreach (var jToken in localhsData)
            {
                // Index counts up from 0 in step with the loop, so cell n maps to localhsData[n].
                // Every cell shows a delete icon on its right.
                loadSettingsData.Add(new CustomCellModel
                {
                    TopValue = $"{LangManager.Current.GetLocal("settings_name")}: {jToken[App.Settings.KeyName]}",
                    BottomValue = $"{LangManager.Current.GetLocal("settings_description")}: {jToken[App.Settings.KeyDescription]}",
                    Index = index++,
                    Callback = ItemSelected,
                    RightValue = CustomCellStates.IconDelete
                });
            }

            customListView.ItemsSource = loadSettingsData;
        }


        private void InitMainLayout()
        {
            Title = LangManager.Current.GetLocal("settings_load");

            var mainContent = new StackLayout();

            var statusView = DeviceStatus.Current.GetInterface();

            customListView = new CustomListView
            {
                HasUnevenRows = true
            };

            mainContent.Children.Add(statusView);
            mainContent.Children.Add(customListView);
            Content = mainContent;
        }

        private void DeleteAll(object sender, EventArgs ea)
        {
            var alert = new MessageAlert(LangManager.Current.GetLocal("action_delete"), LangManager.Current.GetLocal("flush_extras_loading_delete_all"),
                new[] { LangManager.Current.GetLocal("action_delete"), LangManager.Current.GetLocal("action_cancel") });

            alert.AlertClosed += (s, e) =>
            {
                if (e.ButtonIndex.Equals(0))
                {
                    // Passes null in place of a unique id; the list is cleared only if the store
                    // reports success.
                    if (App.Settings.DeleteHSSettings(null))
                    {
                        loadSettingsData.Clear();
                        App.Settings.Save();
                        if (loadSettingsData.Count == 0)
                        {
                            // After Clear the list is empty, so a successful delete-all always
                            // closes the page.
                            Navigation.RemovePage(this);
                        }
                    }
                }
            };
            Device.BeginInvokeOnMainThread(alert.Show);
        }
    }
}
