/*
 * Lets a developer view and toggle the warning and error bits of the device. Each time the page
 * appears, it queues reads of command 82 (warnings) and command 81 (errors). UpdateList turns each
 * reply into a header plus one check row per text from FlushMessagePage. Tapping a row makes
 * SetSelection send SET or RST for that single bit mask. The Reset button clears every check on
 * screen and sends RST to all groups. The list is emptied when the page disappears, so the next
 * visit rebuilds it from fresh replies.
 */
using SetApp.Common;
using SetApp.Protocol;
using SetApp.Protocol.Commands;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace SetApp.Pages
{
    public class DevWarningPage : ContentPage
    {
        #region Variablen und Properties
        private CListView.CustomListView customList;
        /// <summary>
        /// Shared by both replies; each reply appends its own sections, so the on-screen order
        /// follows the order in which the replies are handled.
        /// </summary>
        private ObservableCollection<CListView.CustomCellModel> DebugMessageList;
        #endregion

        public DevWarningPage()
        {
            InitMainLayout();
            // Created after InitMainLayout, but bound to the list view only once a reply arrives.
            DebugMessageList = new ObservableCollection<CListView.CustomCellModel>();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Each read command carries its own callback, which tags the reply with its message
            // type so UpdateList knows which sections to build.
            var warnings = new HSCommand
            {
                Identifier = "82",
                DataReceived = (response) => UpdateList(response, FlushMessagePage.MessageType.Warning),
            };

            var errors = new HSCommand
            {
                Identifier = "81",
                DataReceived = (response) => UpdateList(response, FlushMessagePage.MessageType.Error)
            };

            HSCommandQueue.Current.Enqueue(warnings);
            HSCommandQueue.Current.Enqueue(errors);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Without clearing, each new appearance would append another copy of the sections.
            DebugMessageList.Clear();
        }

        private void UpdateList(List<string> response, FlushMessagePage.MessageType type)
        {
            // A null reply leaves the list unchanged.
            if (response == null)
                return;

            // Runs on the main thread because the collection becomes the list view's item source.
            Device.BeginInvokeOnMainThread(() =>
            {
                if (type.Equals(FlushMessagePage.MessageType.Warning))
                {
                    // Warnings come as one number. The row at index i takes its check from
                    // IsBitSet(i), and a tap sends the mask 1 << i, so row 3 sends 8.
                    var result = response.GetNumber();
                    DebugMessageList.Add(new CListView.CustomCellModel
                    {
                        TopValue = "Warnings",
                        LeftValue = CustomCellStates.Icon("\U0000e002"),
                    });

                    foreach (var item in FlushMessagePage.WarningsText.Select((value, i) => new { i, value }))
                    {
                        DebugMessageList.Add(new CListView.CustomCellModel
                        {
                            TopValue = LangManager.Current.GetLocal(item.value),
                            LeftValue = result.IsBitSet(item.i) ? "{##Check|on|##}" : "{##Check|off|##}",
                            Callback = sender => SetSelection(sender, type, 0, 1 << item.i),
                        });
                    }
                }
                else
                {
                    // The error reply holds three numbers: index 0 for station errors, and 1 and 2
                    // for the flow-error columns shown on the left and on the right.
                    var stationErrors = response.GetNumber(0);
                    var flowErrorA = response.GetNumber(1);
                    var flowErrorB = response.GetNumber(2);

                    DebugMessageList.Add(new CListView.CustomCellModel
                    {
                        BottomValue = CustomCellStates.Seperator(""),
                        TopValue = "Station Errors",
                        LeftValue = CustomCellStates.Icon("\U0000e000"),
                    });

                    foreach (var item in FlushMessagePage.StationErrorText.Select((value, i) => new { i, value }))
                    {
                        DebugMessageList.Add(new CListView.CustomCellModel
                        {
                            TopValue = LangManager.Current.GetLocal(item.value),
                            LeftValue = stationErrors.IsBitSet(item.i) ? "{##Check|on|##}" : "{##Check|off|##}",
                            Callback = sender => SetSelection(sender, type, 0, 1 << item.i),
                        });
                    }

                    // Header whose left and right icons sit above the two flow-error check
                    // columns.
                    DebugMessageList.Add(new CListView.CustomCellModel
                    {
                        TopValue = "Flow Errors ",
                        LeftValue = CustomCellStates.Icon("\U0000e400"),
                        RightValue = CustomCellStates.Icon("\U0000e401"),
                    });

                    foreach (var item in FlushMessagePage.FlowErrorText.Select((value, i) => new { i, value }))
                    {
                        // "{info}" in the text is replaced by "x". The left check comes from
                        // flowErrorA and the right from flowErrorB. The callback sends selector 1
                        // for a left tap and 2 otherwise, matching the reply indices.
                        DebugMessageList.Add(new CListView.CustomCellModel
                        {
                            TopValue = LangManager.Current.GetLocal(item.value).Replace("{info}", "x"),
                            LeftValue = flowErrorA.IsBitSet(item.i) ? "{##Check|on|##}" : "{##Check|off|##}",
                            RightValue = flowErrorB.IsBitSet(item.i) ? "{##Check|on|##}" : "{##Check|off|##}",
                            Callback = sender => SetSelection(sender, type, sender.Position == CListView.CustomCell.Position.Left ? 1 : 2, 1 << item.i),
                        });
                    }
                }

                // The list view is only bound here, so it stays empty until the first reply has
                // been handled.
                customList.ItemsSource = DebugMessageList;
            });
        }

        /// <summary>
        /// Reads the check state from the cell after the tap. SET is sent when it is checked and
        /// RST when it is unchecked.
        /// </summary>
        private void SetSelection(CallbackItem sender, FlushMessagePage.MessageType type, int info, int bit)
        {
            var sendingCell = sender.Control;

            if (type.Equals(FlushMessagePage.MessageType.Warning))
            {
                // Warnings send only the mask, e.g. row 3 sends "8".
                var enable = sendingCell.LeftValue.Equals("{##Check|on|##}");

                var request = new HSCommand
                {
                    Identifier = "82",
                    ConnectionType = enable ? HSCommand.Connection.SET : HSCommand.Connection.RST,
                    Parameter = new List<string>() { bit.ToString() },
                };


                HSCommandQueue.Current.Enqueue(request);
            }
            else if (type.Equals(FlushMessagePage.MessageType.Error))
            {
                // Selector 2 reads the right check, while 0 and 1 read the left. Errors send the
                // selector followed by the mask, e.g. a right-column tap on row 2 sends "2" and
                // "4".
                var isEnabled = info == 2 ? sendingCell.RightValue.Equals("{##Check|on|##}") : sendingCell.LeftValue.Equals("{##Check|on|##}");

                var request = new HSCommand
                {
                    Identifier = "81",
                    ConnectionType = isEnabled ? HSCommand.Connection.SET : HSCommand.Connection.RST,
                    Parameter = new List<string>() { info.ToString(), bit.ToString() },
                };

                HSCommandQueue.Current.Enqueue(request);
            }
        }

        /// <summary>
        /// Clears every check on screen without waiting for the device, then sends one RST per
        /// group with a fixed mask.
        /// </summary>
        private void ResetSelection(object sender, EventArgs e)
        {
            #region only for UI, change dataset
            Device.BeginInvokeOnMainThread(() =>
            {
                foreach (var item in DebugMessageList)
                {
                    if (item.LeftValue != null && item.LeftValue.StartsWith("{##Check", StringComparison.CurrentCulture))
                        item.LeftValue = "{##Check|off|##}";

                    if (item.RightValue != null && item.RightValue.StartsWith("{##Check", StringComparison.CurrentCulture))
                        item.RightValue = "{##Check|off|##}";
                }
            });
            #endregion

            #region send command to remove selections
            // GetParameter turns the strings into parameter lists. The error commands use the same
            // selectors 0, 1 and 2 as SetSelection.
            var warnings = new HSCommand()
            {
                Identifier = "82",
                ConnectionType = HSCommand.Connection.RST,
                Parameter = "15".GetParameter(),
            };

            var stationErrors = new HSCommand()
            {
                Identifier = "81",
                ConnectionType = HSCommand.Connection.RST,
                Parameter = "0 31".GetParameter(),
            };

            var flowErrorA = new HSCommand()
            {
                Identifier = "81",
                ConnectionType = HSCommand.Connection.RST,
                Parameter = "1 8191".GetParameter(),
            };

            var flowErrorB = new HSCommand()
            {
                Identifier = "81",
                ConnectionType = HSCommand.Connection.RST,
                Parameter = "2 8191".GetParameter(),
            };

            // Queued in this order: station errors, both flow columns, then warnings.
            HSCommandQueue.Current.Enqueue(stationErrors);
            HSCommandQueue.Current.Enqueue(flowErrorA);
            HSCommandQueue.Current.Enqueue(flowErrorB);
            HSCommandQueue.Current.Enqueue(warnings);
            #endregion
        }

        /// <summary>
        /// Only changes the checks on screen and sends nothing to the device.
        /// </summary>
        private void RandomSelection(object sender, EventArgs e)
        {
            var rnd = new Random();

            #region only for UI, change dataset
            Device.BeginInvokeOnMainThread(() =>
            {
                foreach (var item in DebugMessageList)
                {
                    // One random value per row: the left check is on when it is 1 and the right
                    // check is on when it is 0, so a flow row always shows opposite states.
                    var value = rnd.Next(0, 2);

                    if (item.LeftValue != null && item.LeftValue.StartsWith("{##Check", StringComparison.CurrentCulture))
                        item.LeftValue = value.Equals(1) ? "{##Check|on|##}" : "{##Check|off|##}";

                    if (item.RightValue != null && item.RightValue.StartsWith("{##Check", StringComparison.CurrentCulture))
                        item.RightValue = value.Equals(0) ? "{##Check|on|##}" : "{##Check|off|##}";
                }
            });
            #endregion
        }

        /// <summary>
        /// Stacks the list, a 2-unit gray line and the Reset button. customList is assigned inside
        /// the initializer, so it exists before the constructor continues.
        /// </summary>
        private void InitMainLayout()
        {
            var resetButton = new Button
            {
                Text = "Reset",
            };
            resetButton.Clicked += ResetSelection;

            var mainStack = new StackLayout
            {
                Spacing = 0,
                Children =
                {
                    (customList = new CListView.CustomListView()
                    {
                        SeparatorVisibility = SeparatorVisibility.None,
                    }),

                    new BoxView
                    {
                        BackgroundColor = Color.Gray,
                        HeightRequest = 2,
                    },

                    resetButton,
                },
            };


            Content = mainStack;
        }
    }
}
