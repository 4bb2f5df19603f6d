/*
 * Shows the device's flush and event logs as two tabs, each a LogPage, with secondary toolbar
 * actions for filtering, exporting and deleting. Filter and export open a popup on the currently
 * selected tab. Delete stops any ongoing protocol read, asks which logs to remove, and sends
 * command 102 for each checked log, clearing that tab when the device replies. The page also
 * forwards IAlertPresenter calls to its own DisplayAlert.
 */
using System;
using System.Threading.Tasks;
using SetApp.Common;
using SetApp.Controls;
using SetApp.Pages.Extras;
using SetApp.Protocol;
using SetApp.Protocol.Commands;
using SetApp.Services;
using Rg.Plugins.Popup.Extensions;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SetApp.Pages
{
    public partial class ProtocolLogTabbedPage : TabbedPage, IAlertPresenter
    {
        private readonly LogPage mEventLogPage;
        private readonly LogPage mFlushLogPage;

        /// <summary>
        /// Runs once before the first instance and reads the menu bar colors from the application
        /// resources; the constructor applies them on Android only.
        /// </summary>
        static ProtocolLogTabbedPage()
        {
            MenuTitleColor = (Color)Application.Current.Resources["colMenuBlue"];
            MenuTitleColorText = (Color)Application.Current.Resources["colMenuBlueText"];
        }

        public ProtocolLogTabbedPage()
        {
            Title = LangManager.Current.GetLocal("flush_protocols");
            mFlushLogPage = new LogPage(LogType.Flush);
            mEventLogPage = new LogPage(LogType.Event);
            // The flush log is added first, so it is the first tab.
            Children.Add(mFlushLogPage);
            Children.Add(mEventLogPage);
            ToolbarItems.Add(new ToolbarItem(LangManager.Current.GetLocal("flush_extras_protocol_filter"), null, OpenLogFilterPage, ToolbarItemOrder.Secondary));
            ToolbarItems.Add(new ToolbarItem(LangManager.Current.GetLocal("action_export"), null, ShowExportPopup, ToolbarItemOrder.Secondary));
            ToolbarItems.Add(new ToolbarItem(LangManager.Current.GetLocal("action_delete"), null, ShowDeleteAlert, ToolbarItemOrder.Secondary));
            if (App.IsAndroid)
            {
                BarBackgroundColor = MenuTitleColor;
                BarTextColor = MenuTitleColorText;
            }
        }

        private void OpenLogFilterPage()
        {
            // Does nothing if the selected tab is not a LogPage.
            if (CurrentPage is LogPage log)
            {
                log.OpenPopupPage(new TimeRangeSettingsPopupPage());
            }
        }

        private void ShowExportPopup()
        {
            if (CurrentPage is LogPage log)
            {
                log.OpenPopupPage(new ProtocolExportPopupPage(ProtocolExportPageViewModel.Stacks.Settings));
            }
        }

        private void ShowDeleteAlert()
        {
            // Reading is cancelled before the dialog appears, so it stays cancelled even if the
            // user then cancels the delete.
            HSDevice.Current.ProtocolReader.CancelReading();

            var additional = new JObject();
            var checkbox = new JArray
            {
                LangManager.Current.GetLocal("flush_extras_protocol_flush"),
                LangManager.Current.GetLocal("flush_extras_protocol_event")
            };
            // The alert receives its checkbox labels as a JSON string holding a CheckBoxText
            // array, flush first and event second.
            additional.Add("CheckBoxText", checkbox);
            var alert = new CheckBoxAlert(LangManager.Current.GetLocal("flush_extras_protocol_delete"), additional.ToString(),
                new[] { LangManager.Current.GetLocal("action_delete"), LangManager.Current.GetLocal("action_cancel") });

            alert.AlertClosed += (s, e) =>
            {
                if (e.ButtonIndex.Equals(0))
                {

                    // e.Text carries the checkbox states as bits in label order: bit 0 is flush
                    // and bit 1 is events. If both are set, two commands are queued.
                    var deleteFlush = e.Text.IsBitSet(0);
                    var deleteEvents = e.Text.IsBitSet(1);

                    if (deleteFlush)
                    {
                        // Parameter zero selects the flush log; the tab is cleared on any reply,
                        // whatever its content.
                        var deleteFlushLog = new HSCommand
                        {
                            Identifier = "102",
                            ConnectionType = HSCommand.Connection.SET,
                            Parameter = HSCommand.GetParameterZero(),
                            DataReceived = response => { mFlushLogPage.Clear(); }
                        };
                        HSCommandQueue.Current.Enqueue(deleteFlushLog);
                    }

                    if (deleteEvents)
                    {
                        // Same command with parameter one for the event log.
                        var deleteEventLog = new HSCommand
                        {
                            Identifier = "102",
                            ConnectionType = HSCommand.Connection.SET,
                            Parameter = HSCommand.GetParameterOne(),
                            DataReceived = response => { mEventLogPage.Clear(); }
                        };
                        HSCommandQueue.Current.Enqueue(deleteEventLog);
                    }
                }
            };
            Device.BeginInvokeOnMainThread(alert.Show);
        }

        /// <summary>
        /// Explicit interface members that forward to the page's own DisplayAlert overloads.
        /// </summary>
        Task IAlertPresenter.DisplayAlert(string title, string message, string cancel)
        {
            return DisplayAlert(title, message, cancel);
        }

        Task<bool> IAlertPresenter.DisplayAlert(string title, string message, string accept, string cancel)
        {
            return DisplayAlert(title, message, accept, cancel);
        }
    }
}
