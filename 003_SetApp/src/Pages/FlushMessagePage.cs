/*
 * Lists error, warning and info messages read from the device and lets the user clear them. A
 * refresh runs a chain of three reused commands: the error reply handler enqueues the warning
 * read, the warning handler enqueues the info read, and the info handler publishes the collected
 * list. Failures pass null and still continue the chain. Erasable rows carry a delete callback
 * that sends a reset for the exact bit, and the row is removed once the device answers. The static
 * Current points at the most recently constructed page so that RefreshList can be called from
 * elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Newtonsoft.Json.Linq;
using SetApp.Common;
using SetApp.CListView;
using SetApp.Controls;
using Xamarin.Forms;
using System.Linq;
using SetApp.Protocol;
using SetApp.Protocol.Commands;
using CheckBox = SetApp.Controls.CheckBox;

namespace SetApp.Pages
{
    public partial class FlushMessagePage : ContentPage
    {
        /// <summary>
        /// Selects how UpdateList parses a reply, which icon color a row gets and which reset
        /// command DeleteMessage sends.
        /// </summary>
        public enum MessageType
        {
            Error,
            Warning,
            Info
        }

        /// <summary>
        /// Localization keys for info messages. Index 0 is shown when the reply value is 1, and
        /// index 1 is shown in slave mode.
        /// </summary>
        public static readonly string[] InfoText = { "flush_info_defaultsetting", "flush_info_slavemode" };

        /// <summary>
        /// Array position i holds the key for station error bit i of the first error number.
        /// </summary>
        public static readonly string[] StationErrorText = { "flush_error_station_bit_4",
                                                            "flush_error_station_bit_3",
                                                            "flush_error_station_bit_2",
                                                            "flush_error_station_bit_1",
                                                            "flush_error_station_bit_0"
        };

        /// <summary>
        /// Position i holds the key for flow error bit i. The same keys serve both flow bitmasks,
        /// which are told apart by the info value 1 or 2.
        /// </summary>
        public static readonly string[] FlowErrorText = { "flush_error_flow_bit_11",
                                                        "flush_error_flow_bit_10",
                                                        "flush_error_flow_bit_9",
                                                        "flush_error_flow_bit_8",
                                                        "flush_error_flow_bit_7",
                                                        "flush_error_flow_bit_6",
                                                        "flush_error_flow_bit_5",
                                                        "flush_error_flow_bit_4",
                                                        "flush_error_flow_bit_3",
                                                        "flush_error_flow_bit_2",
                                                        "flush_error_flow_bit_1",
                                                        "flush_error_flow_bit_0",
                                                        "flush_error_flow_bit_dftSense"
        };

        /// <summary>
        /// Position i holds the key for warning bit i, so only bits 0 to 3 are checked.
        /// </summary>
        public static readonly string[] WarningsText = { "flush_warning_bit_1",
                                                        "flush_warning_bit_0",
                                                        "flush_error_station_bit_5",
                                                        "flush_warning_configNok"
        };
        private ObservableCollection<CustomCellModel> mFlushMessageList;
        private CustomListView mCustomListview;

        /// <summary>
        /// Set by the constructor, so a later page instance replaces the earlier one.
        /// </summary>
        public static FlushMessagePage Current
        {
            get;
            private set;
        }

        /// <summary>
        /// Colors are read once from the application resources, so these keys must exist there
        /// before the type is first used.
        /// </summary>
        static FlushMessagePage()
        {
            ColorError = (Color)Application.Current.Resources["colRedError"];
            ColorWarning = (Color)Application.Current.Resources["colWarning"];
            ColorInfo = (Color)Application.Current.Resources["colInfo"];
        }

        /// <summary>
        /// The three read commands are built once and re-enqueued on every refresh.
        /// </summary>
        private HSCommand mCheckErrors;
        private HSCommand mCheckWarnings;
        private HSCommand mCheckInfos;

        public FlushMessagePage()
        {
            mCheckErrors = new HSCommand()
            {
                Identifier = "81",
                DataReceived = (response) =>
                {
                    UpdateList(response, MessageType.Error);
                },
                ErrorReceived = (response) =>
                {
                    // A failed error read still moves on to the warnings by passing null.
                    UpdateList(null, MessageType.Error);
                }
            };

            mCheckWarnings = new HSCommand()
            {
                Identifier = "82",
                DataReceived = (response) =>
                {
                    UpdateList(response, MessageType.Warning);
                },
                ErrorReceived = (response) =>
                {
                    UpdateList(null, MessageType.Warning);
                }
            };

            mCheckInfos = new HSCommand()
            {
                Identifier = "34",
                DataReceived = (response) =>
                {
                    UpdateList(response, MessageType.Info);
                },
                ErrorReceived = (response) =>
                {
                    UpdateList(null, MessageType.Info);
                }
            };

            InitMainLayout();
            mFlushMessageList = new ObservableCollection<CustomCellModel>();
            Current = this;
        }

        private void InitMainLayout()
        {
            Title = LangManager.Current.GetLocal("messages");

            StackLayout stackLayout = new StackLayout { Spacing = 0 };
            View interfaceLayout = DeviceStatus.Current.GetInterface();

            mCustomListview = new CustomListView { HasUnevenRows = true };
            var listViewFooter = new StackLayout { Padding = 16 };
            var checkbox = new CheckBox { Checked = false, Text = LangManager.Current.GetLocal("action_show_help"), Margin = new Thickness(-6, 0, 0, 0) };
            var helpText = new HtmlLabel() { BindingContext = checkbox, Text = LangManager.Current.GetLocal("page_help_device_messages") };
            helpText.SetBinding(IsVisibleProperty, "Checked");
            listViewFooter.Children.Add(checkbox);
            listViewFooter.Children.Add(helpText);
            mCustomListview.Footer = listViewFooter;

            stackLayout.Children.Add(interfaceLayout);
            stackLayout.Children.Add(mCustomListview);
            Content = stackLayout;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Each appearance restarts the error, warning and info chain.
            RefreshList();
        }

        public void RefreshList()
        {
            // A new collection is filled while the list view keeps showing the old one, until the
            // info stage assigns ItemsSource.
            mFlushMessageList = new ObservableCollection<CustomCellModel>();
            // Only the error read is enqueued here; the rest of the chain follows from the reply
            // handlers.
            HSCommandQueue.Current.Enqueue(mCheckErrors);
        }

        private void UpdateList(List<string> response, MessageType type)
        {
            if (type.Equals(MessageType.Error))
            {
                if (response == null)
                {
                    HSCommandQueue.Current.Enqueue(mCheckWarnings);
                    return;
                }

                // The reply holds three bitmasks: station errors first, then two flow error masks.
                string stationBitmask = response.GetNumber(0);
                string flowBitmask = response.GetNumber(1);
                string flowBitmask2 = response.GetNumber(2);

                // Example: a station mask with bits 0 and 2 set adds the keys at positions 0 and
                // 2, each with info 0.
                for (int i = 0; i < StationErrorText.Length; i++)
                {
                    if (StationErrorText.Length > i && stationBitmask.IsBitSet(i))
                    {
                        AddMessage(type, StationErrorText[i], 0, i, true);
                    }
                }

                for (int i = 0; i < FlowErrorText.Length; i++)
                {
                    if (flowBitmask.IsBitSet(i))
                    {
                        AddMessage(type, FlowErrorText[i], 1, i, true);
                    }
                    // Example: bit 3 of the second flow mask adds FlowErrorText[3] with info 2.
                    // Deleting that row later sends the parameters 2 and 8.
                    if (flowBitmask2.IsBitSet(i))
                    {
                        AddMessage(type, FlowErrorText[i], 2, i, true);
                    }
                }
                // Warnings are read next whether or not any error bit was set.
                HSCommandQueue.Current.Enqueue(mCheckWarnings);
            }

            else if (type.Equals(MessageType.Warning))
            {
                int bitmask;
                // A failed read or a non-numeric last value adds no warning rows but still
                // continues to the info read.
                if (response == null || !Int32.TryParse(response.GetNumber(-1), out bitmask))
                {
                    HSCommandQueue.Current.Enqueue(mCheckInfos);
                    return;
                }

                // In CAN mode, bit 8 is passed to SetBitmask with false before the bits are
                // checked.
                if (HSDevice.Current.IsCANMode)
                {
                    bitmask = bitmask.SetBitmask(8, false);
                }

                for (int i = 0; i < WarningsText.Length; i++)
                {
                    if (bitmask.IsBitSet(i))
                    {
                        AddMessage(type, WarningsText[i], 0, i, true);
                    }
                }
                HSCommandQueue.Current.Enqueue(mCheckInfos);
            }

            else if (type.Equals(MessageType.Info))
            {
                // In slave mode the slave info message is always shown, without a delete icon, and
                // the reply is not examined.
                if (HSDevice.Current.IsSlaveMode)
                {
                    AddMessage(type, InfoText[1], 0, 0, false);
                }
                else
                {
                    int number;
                    // The default-setting message is shown only when the first reply number is
                    // exactly 1. The value 3 fills its {info} placeholder.
                    if (response != null && Int32.TryParse(response.GetNumber(0), out number) && number == 1)
                    {
                        AddMessage(type, InfoText[0], 3, 0, true);
                    }
                }

                // Last step of the chain: the collected rows become visible. Failed info reads
                // also arrive here with null, so the list is still published.
                mCustomListview.ItemsSource = mFlushMessageList;
            }
        }

        /// <summary>
        /// The title and body come from textId and from textId plus "_text", with {info} replaced
        /// by the info number; the body also passes through HtmlLabel. For erasable rows, the
        /// callback captures the type, the info value and the bit as a mask, so bit 3 becomes 8.
        /// </summary>
        private void AddMessage(MessageType type, string textId, int info, int bit, bool erasable = true)
        {
            CustomCellModel message = new CustomCellModel()
            {
                TopValue = LangManager.Current.GetLocal(textId).Replace("{info}", info.ToString()),
                BottomValue = LangManager.Current.GetLocal(textId + "_text").Replace("{info}", info.ToString()).HtmlLabel(),
                FullCellSelection = false
            };

            if (erasable)
            {
                message.RightValue = CustomCellStates.IconDelete;
                // The delete icon's color follows the message type.
                message.RightColor = type.Equals(MessageType.Error) ? ColorError
                        : type.Equals(MessageType.Warning) ? ColorWarning
                        : ColorInfo;

                message.Callback = (sender) =>
                {
                    DeleteMessage(sender, type, info, 1 << bit);
                };
            }
            mFlushMessageList.Add(message);
        }

        /// <summary>
        /// Here bit is the mask built in AddMessage, not the bit position.
        /// </summary>
        private void DeleteMessage(CallbackItem sender, MessageType type, int info, int bit)
        {
            CustomCellModel selectedItem = sender.Control;
            // Errors are reset with both info and mask, because the same flow bit exists in two
            // masks. Warnings need only the mask, and info rows are removed locally without any
            // device command.
            if (type.Equals(MessageType.Error))
            {
                List<string> param = new List<string>();
                param.Add(info.ToString());
                param.Add(bit.ToString());
                HSCommand hSCommand = new HSCommand()
                {
                    Identifier = "81",
                    ConnectionType = HSCommand.Connection.RST,
                    Parameter = param,
                    DataReceived = (response) =>
                    {
                        // The row is removed only after the device answers the reset.
                        RemoveMessage(selectedItem);
                    }
                };
                HSCommandQueue.Current.Enqueue(hSCommand);
            }
            else if (type.Equals(MessageType.Warning))
            {
                List<string> param = new List<string>();
                param.Add(bit.ToString());
                HSCommand hSCommand = new HSCommand()
                {
                    Identifier = "82",
                    ConnectionType = HSCommand.Connection.RST,
                    Parameter = param,
                    DataReceived = (response) =>
                    {
                        RemoveMessage(selectedItem);
                    }
                };
                HSCommandQueue.Current.Enqueue(hSCommand);
            }
            else if (type.Equals(MessageType.Info))
            {
                RemoveMessage(selectedItem);
            }
        }

        private void RemoveMessage(CustomCellModel item)
        {
            if (item == null)
            {
                return;
            }

            // The list swap runs on the main thread because it touches the list view.
            Device.BeginInvokeOnMainThread(() =>
            {
                // Builds a new collection without the item, matched by reference, and reassigns
                // ItemsSource instead of removing the item in place.
                ObservableCollection<CustomCellModel> filteredMessageModelsList = new ObservableCollection<CustomCellModel>
                    (mFlushMessageList.Where(i => !ReferenceEquals(i, item)));
                mFlushMessageList = filteredMessageModelsList;
                mCustomListview.ItemsSource = mFlushMessageList;
                // Forces the device status header to refresh its messages after a row is cleared.
                DeviceStatus.Current.UpdateMessagesForceRefresh();
            });
        }
    }
}
