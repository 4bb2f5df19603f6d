/*
 * Lets the user open and close two valves from a two-row list and choose how long each stays open.
 * Commands go through HSCommandQueue. On appearing, the page asks the controller which valves are
 * available (command "14") and which are currently open (command "50" GET). Toggling a switch, or
 * picking a duration while a valve is on, queues two "50" SET commands: a preceding one and the
 * main one. The reply to the main command starts a one-second countdown for timed durations. When
 * the countdown reaches zero, the cell is reset to off and 30 seconds. The chosen durations are
 * kept in static fields, so a new instance of the page starts with the last choice.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using SetApp.CListView;
using SetApp.Controls;
using SetApp.Common;
using SetApp.Protocol.Commands;
using System.Collections.ObjectModel;
using System.Timers;
using CheckBox = SetApp.Controls.CheckBox;

namespace SetApp.Pages
{
    public class ValveTestPage : ContentPage
    {
        #region members

        private CustomListView mainListView;
        private StackLayout mainStack;
        private CustomPicker picker;
        private ObservableCollection<CustomCellModel> deviceDetails;

        /// <summary>
        /// Parallel to valveTimesAsInt: the same index gives the label and its seconds. Index 0 is
        /// the permanent option, with 0 seconds.
        /// </summary>
        private readonly List<string> valveTimesAsText;
        private List<int> valveTimesAsInt;

        /// <summary>
        /// The cell last touched in CellCallBack. The picker result and ValveActivate both act on
        /// this cell.
        /// </summary>
        private CustomCellModel selectedItem;

        private CustomCellModel valve1;
        private CustomCellModel valve2;

        private System.Timers.Timer Valve1Timer { get; set; }
        private System.Timers.Timer Valve2Timer { get; set; }

        /// <summary>
        /// Remaining seconds of each countdown. ValveActivate sets them, and each timer tick
        /// decrements them.
        /// </summary>
        private int TimeValve1 = 0;
        private int TimeValve2 = 0;

        private static double ValveIntervall = 1000; // 1 second

        /// <summary>
        /// The most recently built main SET command. ValveActivate reads its IsAccepted, so a reply
        /// is checked against the newest command, not necessarily the one it answers.
        /// </summary>
        private HSCommand setValve;

        /// <summary>
        /// Static indexes into the time lists, starting at 1 (30 seconds). They survive across
        /// instances of this page within the process.
        /// </summary>
        private static int durationV1 = 1;
        private static int durationV2 = 1;

        #endregion

        public ValveTestPage()
        {
            valveTimesAsText = new List<string> { LangManager.Current.GetLocal("valve_open_permanent"), $"30 {LangManager.Current.GetLocal("time_unit_sec")}", $"1 {LangManager.Current.GetLocal("time_unit_min")}", $"5 {LangManager.Current.GetLocal("time_unit_min")}", $"10 {LangManager.Current.GetLocal("time_unit_min")}", $"30 {LangManager.Current.GetLocal("time_unit_min")}" };
            valveTimesAsInt = new List<int> { 0, 30, 60, 300, 600, 1800 };

            // Order matters: the layout creates mainListView and mainStack, which
            // CreateListViewContent and InitPicker then use.
            InitMainLayout();
            CreateListViewContent();
            ValveCreateTimer();
            InitPicker();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            HSCommand open_valves = new HSCommand
            {
                Identifier = "50",
                ConnectionType = HSCommand.Connection.GET,
                DataReceived = data => ValveUpdate(data),
            };

            HSCommand activated_valves = new HSCommand
            {
                Identifier = "14",
                DataReceived = data => ValveCheckActive(data),
            };

            // The availability request is queued before the open-state request.
            HSCommandQueue.Current.Enqueue(activated_valves);
            HSCommandQueue.Current.Enqueue(open_valves);
        }


        /// <summary>
        /// Data receaved from control.
        /// </summary>
        private void ValveUpdate(List<string> response)
        {
            if (response == null)
            {
                return;
            }

            // Bit 0 of the reply maps to valve 1 and bit 1 to valve 2.
            valve1.RightValue = response.IsBitSet(0) ? HtmlTags.SwitchOn : HtmlTags.SwitchOff;
            valve2.RightValue = response.IsBitSet(1) ? HtmlTags.SwitchOn : HtmlTags.SwitchOff;
        }

        /// <summary>
        /// Configures the timer control.
        /// </summary>
        private void ValveCreateTimer()
        {
            Valve1Timer = new System.Timers.Timer(ValveIntervall);
            Valve2Timer = new System.Timers.Timer(ValveIntervall);

            // Elapsed is raised on a thread pool thread, not the UI thread. The handlers pass
            // the cell updates on to the UI thread.
            Valve1Timer.Elapsed += (object sender, ElapsedEventArgs e) =>
            {
                Device.BeginInvokeOnMainThread(() => ValveSetTime(valve1, sender));
            };
            Valve2Timer.Elapsed += (object sender, ElapsedEventArgs e) =>
            {
                Device.BeginInvokeOnMainThread(() => ValveSetTime(valve2, sender));
            };
        }

        /// <summary>
        /// Data receaved from control 14.
        /// State bit "1", function is available.
        /// </summary>
        private void ValveCheckActive(List<string> response)
        {
            if (response == null)
            {
                return;
            }

            var IsActiveV1 = response.IsBitSet(0, 1);
            var IsActiveV2 = response.IsBitSet(1, 1);

            // An unavailable valve gets a disabled cell and is also shown as off, so its switch
            // cannot display an open state.
            valve1.IsEnabled = IsActiveV1;
            valve2.IsEnabled = IsActiveV2;

            if (!IsActiveV1)
            {
                valve1.RightValue = HtmlTags.SwitchOff;
            }

            if (!IsActiveV2)
            {
                valve2.RightValue = HtmlTags.SwitchOff;
            }
        }

        #region timer handling for valves

        /// <summary>
        /// Set activ valves for countdown.
        /// </summary>
        private void ValveSetTime(CustomCellModel control, object sender)
        {
            // If control is neither valve, time stays 0: the cell shows 00:00, is reset, and the
            // timer stops.
            var time = 0;
            var timer = sender as System.Timers.Timer;
            if (control == valve1)
            {
                TimeValve1--;
                time = TimeValve1;
            }
            else if (control == valve2)
            {
                TimeValve2--;
                time = TimeValve2;
            }

            TimeSpan timeSpan = TimeSpan.FromSeconds(time);

            // Example: TimeValve1 starts at 300. The first tick gives 299, shown as "04:59".
            control.BottomValue = string.Format("{0:00}:{1:00}", timeSpan.Minutes, timeSpan.Seconds);

            // If timer elapsed, stop ui and timer
            if (time == 0)
            {
                ValveSetDefaultValue(control);
                timer.Stop();
            }
        }

        /// <summary>
        /// Activate countdown.
        /// </summary>
        private void ValveActivate(List<string> obj)
        {
            // The countdown starts only if the controller accepted the last set command and the
            // selected cell is still switched on.
            if (setValve.IsAccepted && selectedItem.RightValue == HtmlTags.SwitchOn)
            {
                var index = selectedItem.Index;
                // Index 0 (permanent) is excluded, so a permanently opened valve never gets a
                // countdown. Example: index 2 gives 60 seconds, shown counting down from "00:59".
                if (index > 0 && index < valveTimesAsInt.Count)
                {
                    var time = valveTimesAsInt[index];

                    if (selectedItem.Equals(valve1) && time > 0)
                    {
                        TimeValve1 = time;
                        Valve1Timer?.Start();
                    }
                    else if (selectedItem.Equals(valve2) && time > 0)
                    {
                        TimeValve2 = time;
                        Valve2Timer?.Start();
                    }
                }
            }
        }

        #endregion


        private void ValveSetPickerValue(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return;
            }

            // The initial value is overwritten by TryParse, whether or not parsing succeeds.
            var newIndex = selectedItem.Index;

            if (int.TryParse(data, out newIndex))
            {
                // A result of -1 leaves the cell unchanged.
                if (newIndex != -1)
                {
                    selectedItem.Index = newIndex;

                    selectedItem.BottomValue = valveTimesAsText[newIndex];
                    // If the valve is already on, the command is resent so the new duration takes
                    // effect. If it is off, only the displayed and stored choice changes.
                    if (selectedItem.RightValue == HtmlTags.SwitchOn)
                    {
                        ValveSendCommand(selectedItem);
                    }

                    // ID 0 is valve 1; any other ID is stored as valve 2's duration.
                    if (selectedItem.ID == 0)
                    { 
                        durationV1 = newIndex;
                    }
                    else
                    { 
                        durationV2 = newIndex;
                    }

                }
            }

        }
        private void ValveSetDefaultValue(CustomCellModel item)
        {
            item.RightValue = HtmlTags.SwitchOff;
            // Index 1 of both time lists is 30 seconds.
            item.Index = 1; // 30 Sec
            item.BottomValue = valveTimesAsText[1]; 
        }
        private HSCommand CreateActivateValvesCommand(CustomCellModel sender)
        {
            List<string> parameter = new List<string>();

            // The first parameter is the valve number: "1" for valve1, "2" for anything else.
            parameter.Add(sender == valve1 ? "1" : "2");

            List<string> reactivate_ccp = new List<string>();

            // Any running countdown for this valve is stopped before the new command is built, so
            // an old countdown cannot reset the cell later.
            if (sender == valve1) {

                Valve1Timer.Stop();
                reactivate_ccp.Add("1");

            } else if (sender == valve2) {

                Valve2Timer.Stop();
                reactivate_ccp.Add("2");

            }

            // The preceding SET command carries the valve number followed by "0", "0". It is
            // queued here, before the caller queues the returned main command.
            if (reactivate_ccp.Count > 0) {
                reactivate_ccp.Add("0"); // Deactivate
                reactivate_ccp.Add("0"); // Constant flow
                HSCommand reactivate_ccp_command = new HSCommand
                {
                    Identifier = "50",
                    ConnectionType = HSCommand.Connection.SET,
                    Parameter = reactivate_ccp
                };
                HSCommandQueue.Current.Enqueue(reactivate_ccp_command);
            }
            
            // Permanent ON or OFF
            if (sender.RightValue == HtmlTags.SwitchOff || sender.Index == 0)
            {
                parameter.Add("0");
                parameter.Add(sender.RightValue == HtmlTags.SwitchOn ? "1" : "0");
                if (sender.RightValue == HtmlTags.SwitchOff)
                {
                    ValveSetDefaultValue(sender);
                }
            }
            else
            {
                // Timed opening: the valve number, "1", then the seconds. Example: valve 1 at
                // index 3 sends "1","1","300".
                parameter.Add("1");

                int index = sender.Index;
                // If the index is out of range, the seconds are omitted and only two parameters
                // are sent.
                if (index >= 0 && index < valveTimesAsInt.Count)
                {
                    int valveValue = valveTimesAsInt[index];
                    parameter.Add(valveValue.ToString());
                }
            }

            // Kept in setValve so ValveActivate can read whether this command was accepted.
            setValve = new HSCommand
            {
                Identifier = "50",
                ConnectionType = HSCommand.Connection.SET,
                Parameter = parameter,
                DataReceived = data => ValveActivate(data),
            };

            return setValve;
        }

        private void ValveSendCommand(CustomCellModel sender)
        {
            // The command is built from the cell's current RightValue and Index.
            var cmd = CreateActivateValvesCommand(sender);

            HSCommandQueue.Current.Enqueue(cmd);
        }

        #region picker

        private void InitPicker()
        {
            picker = new CustomPicker(valveTimesAsText, mainStack, data => ValveSetPickerValue(data), LangManager.Current.GetLocal("flush_attr_current_valve"));
        }

        #endregion


        #region layout

        /// <summary>
        /// Fills the listview control.
        /// </summary>
        private void CreateListViewContent()
        {
            deviceDetails = new ObservableCollection<CustomCellModel>();
           
            valve1 = new CustomCellModel
            {
                TopValue = LangManager.Current.GetLocal("flush_attr_current_valve") + " 1",
                BottomValue = valveTimesAsText[durationV1],
                RightValue = HtmlTags.SwitchOff,
                Index = durationV1,
                FullCellSelection = false,
                ID = 0,
                Callback = item => CellCallBack(item)
            };

            valve2 = new CustomCellModel
            {
                TopValue = LangManager.Current.GetLocal("flush_attr_current_valve") + " 2",
                BottomValue = valveTimesAsText[durationV2],
                RightValue = HtmlTags.SwitchOff,
                Index = durationV2,
                FullCellSelection = false,
                ID = 1,
                Callback = item => CellCallBack(item)
            };

            deviceDetails.Add(valve1);
            deviceDetails.Add(valve2);

            mainListView.ItemsSource = deviceDetails;
        }

        /// <summary>
        /// Callback from listview selected item.
        /// </summary>
        private void CellCallBack(CallbackItem cbItem)
        {
            // Set before dispatching, so the picker callback and ValveActivate act on this cell.
            selectedItem = cbItem.Control;

            // A tap on the cell body opens the duration picker. A switch value sends the valve
            // command instead.
            if (cbItem.Value == "{##Cell|Clicked|##}")
            {
                picker.Show();
            }
            else if (cbItem.Value == HtmlTags.SwitchOn || cbItem.Value == HtmlTags.SwitchOff)
            {
                ValveSendCommand(cbItem.Control);
            }
        }

        /// <summary>
        /// Configures the layout of the page.
        /// </summary>
        private void InitMainLayout()
        {
            Title = LangManager.Current.GetLocal("flush_test");

            mainStack = new StackLayout
            {
                Spacing = 0
            };

            View header = DeviceStatus.Current.GetInterface();

            mainListView = new CustomListView();

            #region help label

            var foot = new StackLayout { Padding = 16, };
            var checkBox = new CheckBox()
            {
                Checked = false,
                Text = LangManager.Current.GetLocal("action_show_help"),
                Margin = new Thickness(-6, 0, 0, 0),
            };
            var label = new HtmlLabel()
            {
                BindingContext = checkBox,
                Text = LangManager.Current.GetLocal("page_help_device_tests") 
            };
            // The help text is visible only while the check box is checked, through the binding to
            // its Checked property.
            label.SetBinding(Label.IsVisibleProperty, new Binding("Checked"));
            foot.Children.Add(checkBox);
            foot.Children.Add(label);

            mainListView.Footer = foot;

            #endregion

            

            // The device status header sits above the valve list.
            mainStack.Children.Add(header);
            mainStack.Children.Add(mainListView);

            Content = mainStack;
        }

        #endregion
    }
}
