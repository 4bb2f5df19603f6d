/*
 * Hosts the app's master-detail shell for a connected device. The constructor wires the menu, the
 * detail bar colours and a handler for the menu opening or closing, and on appearing it sends the
 * connection command if the protocol is not yet initialised. The back button closes the menu, pops
 * detail pages or returns to the overview page. When the device settings page has changed values
 * staged in HSPreConfig, CheckForConfigChanged asks whether to save them. Saving enqueues a SET
 * command whose reply goes to ShowResultForConfigChanged, which builds a summary alert from the
 * returned flags, clears the staging on success and keeps the save prompt armed on failure.
 */
using System;
using Xamarin.Forms;
using SetApp.Common;
using SetApp.Controls;
using SetApp.Protocol;
using SetApp.Protocol.Commands;
using SetApp.HS2BTLib;
using static SetApp.Common.LangManager;

namespace SetApp.Pages
{
    public class AppMainPage : BaseMasterDetailPage
    {
        /// <summary>
        /// Set by the constructor so other classes, such as the command queue's password alert, can
        /// reach the live page; the most recently constructed page wins.
        /// </summary>
        internal static AppMainPage Instance;
        public MenuPage MasterPage { get; set; }

        public AppMainPage()
        {
            Instance = this;

            // simulation mit Werkseinstellung
            HSDevice.Current.SetSimulationConfig();

            // Checks for configuration after flushing configrruration page is closed.
            this.IsPresentedChanged += CheckForConfigChanged;

            // MenuPage is given this page, and MasterPage must be set before OnBackButtonPressed
            // or ShowResultForConfigChanged use it.
            MasterPage = new MenuPage(this);
            Master = MasterPage;

            DetailPage.BarBackgroundColor = MenuTitleColor;
            DetailPage.BarTextColor = MenuTitleColorText;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The connection command goes out only while the protocol is uninitialised, so
            // appearing again on an initialised session sends nothing.
            if (!HSDevice.Current.IsHSProtocolInitialized)
                HSDevice.Current.SendConCommand();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Leaving the page marks the device as not configured and replaces the detail with an
            // empty navigation page, which drops its whole page stack.
            Protocol.HSDevice.Current.IsHSConfigured = false;
            DetailPage = new NavigationPage();
        }

        /// <summary>
        /// Every path returns true, so the platform's default back action never runs. The checks go
        /// in priority order: update in progress, open menu, deeper detail stack, then the save
        /// check and the fallback to the overview page.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            // blocks, if an device update is in progress
            if (HSBleApi.Current.UpdateManager.IsUpdateInProgress)
                return true;

            if (IsPresented)
            {
                IsPresented = false;
                return true;
            }

            if (DetailPage.Navigation.NavigationStack.Count > 1)
            {
                DetailPage.Navigation.PopAsync();
                return true;
            }

            // The menu is already closed at this point, so IsPresentedChanged will not raise the
            // save prompt and it is raised directly; navigation to the overview page still follows
            // right after.
            if (DetailPage.CurrentPage.GetType() == typeof(DeviceSettingsPage))
            {
                CheckForConfigChanged(null, EventArgs.Empty);
            }

            if (DetailPage.CurrentPage.GetType() != typeof(OverviewPage))
                MasterPage.NavigteTo(typeof(OverviewPage));

            return true;
        }

        /// <summary>
        /// Runs each time the menu opens or closes and from the back button. ShowSaveAlert limits
        /// the prompt to times after something was staged with HSPreConfig.Set, and IsSet also
        /// requires at least one entry whose new value differs from its old one.
        /// </summary>
        void CheckForConfigChanged(object sender, EventArgs ea)
        {
            if (!HSPreConfig.ShowSaveAlert)
                return;

            if (CurrentPageType == typeof(DeviceSettingsPage)
                && HSPreConfig.Current.IsSet())
            {
                // show save alert
                MessageAlert alert = new MessageAlert(Current.GetLocal("flush_common"),
                    Current.GetLocal("flush_settings_save_text"),
                    new String[] { Current.GetLocal("action_save"), Current.GetLocal("action_cancel") });

                alert.AlertClosed += (s, e) =>
                {
                    int index = e.ButtonIndex;

                    // Index 0 is the first label, "action_save"; any other index is treated as
                    // cancel.
                    if (index.Equals(0)) // save
                    {
                        // The SET command with identifier "12" carries no parameters here; the
                        // device's reply is routed to ShowResultForConfigChanged.
                        HSCommand cmd = new HSCommand()
                        {
                            Identifier = "12",
                            ConnectionType = HSCommand.Connection.SET,
                            DataReceived = ShowResultForConfigChanged
                        };
                        HSCommandQueue.Current.Enqueue(cmd);
                    }
                    else // cancel
                    {
                        // Reset() with the default restore=true enqueues a SET for each staged key
                        // with its old value, then clears the staging; after that the root
                        // settings page is refreshed.
                        HSPreConfig.Current.Reset();

                        Page rootPage = this.DetailPage.Navigation.NavigationStack[0];
                        if (rootPage.GetType() == typeof(DeviceSettingsPage))
                        {
                            ((DeviceSettingsPage)rootPage).RefreshSelectedPage();
                        }
                    }
                };
                Device.BeginInvokeOnMainThread(alert.Show);
            }
        }

        /// <summary>
        /// Disconnects and closes the top modal page on the UI thread; the count check keeps
        /// PopModalAsync off an empty modal stack.
        /// </summary>
        public void BackToScanPage()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                HSDevice.Current.Disconnect(true);
                if (this.Navigation.ModalStack.Count > 0)
                    await Navigation.PopModalAsync();
            });
        }

        /// <summary>
        /// Reads the first number as the success flag ("1" means saved), the second as a set of
        /// flags naming the affected setting groups, and a third, when it parses, as the failure
        /// reason. A null reply or one with fewer than two elements is ignored and leaves
        /// ShowSaveAlert unchanged. For example, a success reply whose flags have bits 0 and 3 set
        /// lists the name_changed and vsens1_changed texts. Bits 1 and 2 share one valves line,
        /// which appears only once.
        /// </summary>
        public void ShowResultForConfigChanged(System.Collections.Generic.List<String> response)
        {
            if (response == null) return;

            if (response.Count < 2) return;

            bool success = response.GetNumber().Equals("1");

            String changedNotification = response.GetNumber(1);
            String title = String.Empty;
            String body = String.Empty;
            if (success)
            {
                title = Current.GetLocal("event_log_cfg_set_config");
                if (changedNotification.IsBitSet(0))
                    body += "• " + Current.GetLocal("event_log_cfg_name_changed") + "\n";
                if (changedNotification.IsBitSet(1) || changedNotification.IsBitSet(2))
                    body += "• " + Current.GetLocal("event_log_cfg_valves_changed") + "\n";
                if (changedNotification.IsBitSet(3))
                    body += "• " + Current.GetLocal("event_log_cfg_vsens1_changed") + "\n";
                if (changedNotification.IsBitSet(4))
                    body += "• " + Current.GetLocal("event_log_cfg_vsens2_changed") + "\n";
                if (changedNotification.IsBitSet(5))
                    body += "• " + Current.GetLocal("event_log_cfg_tsens1_changed") + "\n";
                if (changedNotification.IsBitSet(6))
                    body += "• " + Current.GetLocal("event_log_cfg_tsens2_changed") + "\n";
                if (changedNotification.IsBitSet(7))
                    body += "• " + Current.GetLocal("event_log_cfg_user_pwd_changed") + "\n";
                if (changedNotification.IsBitSet(8))
                    body += "• " + Current.GetLocal("event_log_cfg_flags_changed") + "\n";

                // Refresh device name
                String value;
                // The staged value under key "13", if any, becomes the device Name; this must
                // happen before Reset(false) clears the staging.
                if (HSPreConfig.Current.Get("13", out value))
                    HSDevice.Current.Name = value;

                // Reset preconfig
                HSPreConfig.Current.Reset(false);

                // Unlock full menu
                if (!HSDevice.Current.IsSlaveMode)
                    MasterPage.EnableFullMenu();
            }
            else
            {
                title = Current.GetLocal("event_log_cfg_set_unconfig");
                if (changedNotification.IsBitSet(0))
                    body += "• " + Current.GetLocal("event_log_cfg_name_not_changed") + "\n";
                if (changedNotification.IsBitSet(1) || changedNotification.IsBitSet(2))
                    body += "• " + Current.GetLocal("event_log_cfg_valves_not_changed") + "\n";
                if (changedNotification.IsBitSet(3))
                    body += "• " + Current.GetLocal("event_log_cfg_vsens1_not_changed") + "\n";
                if (changedNotification.IsBitSet(4))
                    body += "• " + Current.GetLocal("event_log_cfg_vsens2_not_changed") + "\n";
                if (changedNotification.IsBitSet(5))
                    body += "• " + Current.GetLocal("event_log_cfg_tsens1_not_changed") + "\n";
                if (changedNotification.IsBitSet(6))
                    body += "• " + Current.GetLocal("event_log_cfg_tsens2_not_changed") + "\n";
                if (changedNotification.IsBitSet(7))
                    body += "• " + Current.GetLocal("event_log_cfg_user_pwd_not_changed") + "\n";
                if (changedNotification.IsBitSet(8))
                    body += "• " + Current.GetLocal("event_log_cfg_flags_not_changed") + "\n";

                int reason;
                // A reason that does not parse, or falls outside 0 to 9, adds no extra line.
                if (Int32.TryParse(response.GetNumber(2), out reason))
                {
                    switch (reason)
                    {
                        case 0:
                            body += "\n" + Current.GetLocal("notify_unknown_error");
                            break;
                        case 1:
                            body += "\n" + Current.GetLocal("notify_max_flush_programs");
                            break;
                        case 2:
                            body += "\n" + Current.GetLocal("notify_incorrect_flush_count");
                            break;
                        case 3:
                            body += "\n" + Current.GetLocal("notify_only_digits");
                            break;
                        case 4:
                            body += "\n" + Current.GetLocal("notify_value_to_high");
                            break;
                        case 5:
                            body += "\n" + Current.GetLocal("notify_value_to_low");
                            break;
                        case 6:
                            body += "\n" + Current.GetLocal("notify_incorrect_value");
                            break;
                        case 7:
                            body += "\n" + Current.GetLocal("notify_lower_equal");
                            break;
                        case 8:
                            body += "\n" + Current.GetLocal("notify_lower");
                            break;
                        case 9:
                            body += "\n" + Current.GetLocal("notify_invalid_value");
                            break;
                    }
                }

                // On failure the menu is closed; on success it is left as it is.
                IsPresented = false;
            }

            // Trim drops the trailing newline from the last bullet, or the leading one from a
            // reason line when no flag bit was set.
            body = body.Trim();

            // A failed save keeps ShowSaveAlert true, so the next menu toggle on the settings page
            // prompts again; a successful save turns it off.
            HSPreConfig.ShowSaveAlert = !success;

            MessageAlert alert = new MessageAlert(title, body, new String[] { Current.GetLocal("action_continue") });
            Device.BeginInvokeOnMainThread(alert.Show);
        }
    }
}
