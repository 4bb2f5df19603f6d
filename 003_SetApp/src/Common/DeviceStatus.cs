/*
 * Drives the device status rows of the UI. A static singleton polls the connected device every 10
 * seconds by enqueuing two reusable commands. It folds their replies into the MessageStatus flags
 * and turns those flags into bindable banner text, icon, color and visibility. Other code reports
 * queue activity through OnQueueStatusChanged and simulation data through OnSimulationChanged,
 * which update further bindable properties. GetInterface builds the Xamarin.Forms views bound to
 * these properties, so views change only through PropertyChanged. Static initializers read
 * Application.Current resources, so the type must not be touched before the app's resources are
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using SetApp.Controls;
using SetApp.HS2BTLib;
using SetApp.Pages;
using SetApp.Protocol;
using SetApp.Protocol.Commands;
using Xamarin.Forms;

namespace SetApp.Common
{
    public partial class DeviceStatus : INotifyPropertyChanged
    {
        /// <summary>
        /// Created during type initialization, before the styles below are read. Its constructor
        /// starts the polling timer, so polling runs from the first use of the type for the life of
        /// the process.
        /// </summary>
        public static DeviceStatus Current = new DeviceStatus();

        private static Style iconStyle = (Style)Xamarin.Forms.Application.Current.Resources["devStatusIconStyle"];
        private static Style textStyle = (Style)Xamarin.Forms.Application.Current.Resources["devStatusStyleText"];

        static DeviceStatus()
        {
            simulationColor = (Color)Xamarin.Forms.Application.Current.Resources["colConnectedSim"];
            liveColor = (Color)Xamarin.Forms.Application.Current.Resources["colConnectedHS"];
        }

        /// <summary>
        /// One-shot request: the next time the command queue drains, OnQueueStatusChanged clears
        /// this and runs the overview page's update and device-settings checks.
        /// </summary>
        internal bool CheckForUpdateWhenIdle { get; set; } = false;
        public event PropertyChangedEventHandler PropertyChanged;

        private HSCommand warnings;
        private HSCommand errors;

        private bool _syncVisibility;
        public bool SyncVisibility
        {
            get => _syncVisibility;
            set
            {
                _syncVisibility = value;
                OnPropertyChanged("SyncVisibility");
            }
        }

        public Color MessageBackgroundColor
        {
            get => _messageBackgroundColor;
            set
            {
                _messageBackgroundColor = value;
                OnPropertyChanged("MessageBackgroundColor");
            }
        }

        private string _messageText;
        public string MessageText
        {
            get => _messageText;
            set
            {
                _messageText = value;
                OnPropertyChanged("MessageText");
            }
        }

        private string _messageIcon;
        public string MessageIcon
        {
            get => _messageIcon;
            set
            {
                _messageIcon = value;
                OnPropertyChanged("MessageIcon");
            }
        }

        private bool _messageVisibility;
        public bool MessageVisibility
        {
            get => _messageVisibility;
            set
            {
                _messageVisibility = value;
                OnPropertyChanged("MessageVisibility");
            }
        }

        /// <summary>
        /// Flag word combining the warning, error and slave-mode results. It is written with
        /// SetBitmask(1/2/4) and read in OnMessageStatusUpdate with IsBitSet(0/1/2).
        /// </summary>
        public int MessageStatus = 0;
        /// <summary>
        /// Value at the last list refresh, compared in OnMessageStatusUpdate so the message page
        /// list is reloaded only when the flags change.
        /// </summary>
        private int mLastMessageStatus = 0;
        /// <summary>
        /// Set by UpdateMessagesForceRefresh and consumed by the next OnMessageStatusUpdate call
        /// that gets past its connection checks.
        /// </summary>
        private bool mForceRefresh = false;

        private string _queueText;
        public string QueueText
        {
            get => _queueText;
            set
            {
                _queueText = value;
                OnPropertyChanged("QueueText");
            }
        }

        private string _simValveIcon1;
        public string SimValveIcon1
        {
            get => _simValveIcon1;
            set
            {
                _simValveIcon1 = value;
                OnPropertyChanged("SimValveIcon1");
            }
        }

        public Color SimValveColor1
        {
            get => _simValveColor1;
            set
            {
                _simValveColor1 = value;
                OnPropertyChanged("SimValveColor1");
            }
        }

        private string _simValveIcon2;
        public string SimValveIcon2
        {
            get => _simValveIcon2;
            set
            {
                _simValveIcon2 = value;
                OnPropertyChanged("SimValveIcon2");
            }
        }

        public Color SimValveColor2
        {
            get => _simValveColor2;
            set
            {
                _simValveColor2 = value;
                OnPropertyChanged("SimValveColor2");
            }
        }

        private string _simSignalIcon;
        public string SimSignalIcon
        {
            get => _simSignalIcon;
            set
            {
                _simSignalIcon = value;
                OnPropertyChanged("SimSignalIcon");
            }
        }

        public Color SimSignalColor
        {
            get => _simSignalColor;
            set
            {
                _simSignalColor = value;
                OnPropertyChanged("SimSignalColor");
            }
        }

        public DeviceStatus()
        {
            // The commands are built once here and re-enqueued on every poll, so their reply
            // handlers exist before the timer first fires.
            InitCommands();

            //  Start timers for re-occuring commands...
            Device.StartTimer(TimeSpan.FromSeconds(10), UpdateMessages);
        }

        /// <summary>
        /// Forces the next status update to reload the message page list even if MessageStatus is
        /// unchanged. The reload happens later, when a command reply or slave mode reaches
        /// OnMessageStatusUpdate; if this poll returns early, the flag stays set until then.
        /// </summary>
        public bool UpdateMessagesForceRefresh()
        {
            mForceRefresh = true;
            return UpdateMessages();
        }

        /// <summary>
        /// Timer callback. Returning true on every path keeps Device.StartTimer repeating, so a
        /// skipped poll just waits for the next 10-second tick.
        /// </summary>
        public bool UpdateMessages()
        {
            if (!HSDevice.Current.IsConnected())
            { return true; }

            // Polling is skipped while other commands are queued, while a device update runs, or
            // while the app sleeps, so status requests never pile up behind other traffic.
            if (HSCommandQueue.Current.Count > 0 || HSBleApi.Current.UpdateManager.IsUpdateInProgress || App.IsSleepMode)
            {
                Console.WriteLine("Message Updated canceled...");
                return true;
            }

            // The same two command objects are enqueued each time; their DataReceived handlers
            // update MessageStatus when the replies arrive.
            HSCommandQueue.Current.Enqueue(warnings);
            HSCommandQueue.Current.Enqueue(errors);

            //  Slave Mode...
            if (HSDevice.Current.IsSlaveMode)
            {
                // Slave mode sets the 4 flag and refreshes at once, without waiting for the
                // replies.
                MessageStatus = MessageStatus.SetBitmask(4, true);
                OnMessageStatusUpdate();
            }

            return true;
        }

        private void InitCommands()
        {
            warnings = new HSCommand
            {
                Identifier = "82",
                DataReceived = response =>
                {
                    if (response == null)
                    { return; }

                    // A failed parse leaves value at 0, which clears the warning flag.
                    int.TryParse(response.GetNumber(0), out var value);

                    if (HSDevice.Current.IsCANMode)
                    {
                        // In CAN mode the 8 flag of the reply is ignored, so a reply of 8 counts
                        // as no warning, while 9 still raises one.
                        value = value.SetBitmask(8, false);
                    }

                    // Any nonzero remaining value raises the warning flag and zero clears it, so
                    // the flag follows the latest reply.
                    MessageStatus = MessageStatus.SetBitmask(1, value > 0);
                    OnMessageStatusUpdate();
                }
            };

            errors = new HSCommand
            {
                Identifier = "81",
                DataReceived = response =>
                {
                    if (response == null)
                    { return; }

                    // Replies with fewer than three numbers are ignored, leaving the error flag as
                    // it was.
                    if (response.Count < 3)
                    { return; }

                    int.TryParse(response.GetNumber(0), out var valueStart);
                    int.TryParse(response.GetNumber(1), out var valueRun);
                    int.TryParse(response.GetNumber(2), out var valueStop);

                    // The error flag is raised if any of the three counters is positive: 0, 2, 0
                    // raises it and 0, 0, 0 clears it.
                    MessageStatus = MessageStatus.SetBitmask(2, valueStart > 0 || valueRun > 0 || valueStop > 0);
                    OnMessageStatusUpdate();
                }
            };
        }

        /// <summary>
        /// Maps MessageStatus onto the banner properties, then refreshes the message page list and
        /// the master page's message display.
        /// </summary>
        private void OnMessageStatusUpdate()
        {
            // Both connection checks must pass; otherwise the banner, the list and mForceRefresh
            // are left untouched.
            if (HSDevice.Current.Disconnected)
            { return; }

            if (!HSDevice.Current.IsConnected())
            { return; }

            // Only the highest-priority flag is shown: the bit-1 case (error text) first, then bit
            // 0 (warning), then bit 2 (info).
            if (MessageStatus.IsBitSet(1))
            {
                //  Error
                MessageText = LangManager.Current.GetLocal("flush_error");
                MessageIcon = "\ue001";
                MessageBackgroundColor = (Color)Xamarin.Forms.Application.Current.Resources["colRedError"];
                MessageVisibility = true;
            }
            else if (MessageStatus.IsBitSet(0))
            {
                //  Warning
                MessageText = LangManager.Current.GetLocal("flush_warning");
                MessageIcon = "\ue0c9";
                MessageBackgroundColor = (Color)Xamarin.Forms.Application.Current.Resources["colWarning"];
                MessageVisibility = true;
            }
            else if (MessageStatus.IsBitSet(2))
            {
                //  Info
                MessageText = LangManager.Current.GetLocal("flush_info");
                MessageIcon = "\ue001";
                MessageBackgroundColor = (Color)Xamarin.Forms.Application.Current.Resources["colInfo"];
                MessageVisibility = true;
            }
            else if(MessageStatus == 0)
            { MessageVisibility = false; }


            // The list reload is limited to real changes or a forced refresh. Both markers are
            // reset afterwards, so the next forced reload needs a new request.
            if (mLastMessageStatus != MessageStatus || mForceRefresh)
            {
                FlushMessagePage.Current?.RefreshList();

                mLastMessageStatus = MessageStatus;
                mForceRefresh = false;
            }

            // The master page update runs on every call that passes the connection checks, unlike
            // the list refresh above.
            AppMainPage.Instance?.MasterPage?.UpdateDeviceMessages();
        }

        /// <summary>
        /// Called with the command behind the change, or with none. SyncVisibility drives the
        /// spinning sync icon in the connection row.
        /// </summary>
        public void OnQueueStatusChanged(HSCommand command = null)
        {
            var queueCount = HSCommandQueue.Current.Count;
            var name = command?.Name ?? "...";
            var status = HSCommandQueue.Current.IsRunning ? "Exec" : "Idle";

            SyncVisibility = queueCount > 0;

            if (!SyncVisibility)
            {
                if (CheckForUpdateWhenIdle)
                {
                    // The flag is cleared before the checks run, so they fire once per request
                    // even if they enqueue commands that call back here.
                    CheckForUpdateWhenIdle = false;
                    SetApp.Pages.OverviewPage.Current.CheckForUpdate();
                    SetApp.Pages.OverviewPage.Current.CheckForDeviceSettings();
                }
            }


            // Queue text is maintained only when the queue status row is enabled in settings.
            if (!App.Settings.QueueStatus)
            { return; }

            // For example, three queued commands while running one named Read gives "Size: 3 |
            // Exec Read"; with no command the name is "...".
            QueueText = $"Size: {queueCount} | {status} {name}";
        }

        /// <summary>
        /// Updates the simulation row from stored device values and does nothing outside
        /// simulation.
        /// </summary>
        public void OnSimulationChanged()
        {
            if (!HSDevice.Current.IsSimulation)
            { return; }

            // The second argument is the default used when a key has no stored value. With the
            // default cfg of 3, bits 0 and 1 are set and both valve slots count as enabled.
            var valve = HSDevice.GetValueForKey("50Bitmask", "0");
            var cfg = HSDevice.GetValueForKey("14Cfg", "3");
            var cmd18 = HSDevice.GetValueForKey("18", "0");

            // For each valve slot, a set cfg bit makes it green and picks its icon from the
            // matching valve bit. A clear cfg bit shows the gray third icon whatever the valve
            // state.
            SimValveColor1 = cfg.IsBitSet(0) ? Color.Green : Color.Gray;
            SimValveIcon1 = cfg.IsBitSet(0) ? (valve.IsBitSet(0) ? "\ue3fa" : "\ue836") : "\ue888";

            SimValveColor2 = cfg.IsBitSet(1) ? Color.Green : Color.Gray;
            SimValveIcon2 = cfg.IsBitSet(1) ? (valve.IsBitSet(1) ? "\ue3fa" : "\ue836") : "\ue888";
            
            // Bit 1 of the value stored under "18" overrides the message state and turns the
            // signal icon gray.
            if (cmd18.IsBitSet(1))
            {
                SimSignalColor = Color.Gray;
                SimSignalIcon = "\ue7f6";
            }
            else
            {
                // The icon tracks only the error bit, while the color also separates warnings from
                // no message.
                SimSignalIcon = MessageStatus.IsBitSet(1) ? "\ue7f7" : "\ue7f4";
                if (MessageStatus.IsBitSet(1))
                {
                    SimSignalColor = (Color)Xamarin.Forms.Application.Current.Resources["colRedError"];
                }
                else if (MessageStatus.IsBitSet(0))
                {
                    SimSignalColor = (Color)Xamarin.Forms.Application.Current.Resources["colWarning"];
                }
                else
                { SimSignalColor = Color.White; }
            }
        }

        /// <summary>
        /// Resets all message flags. The banner is hidden only while a device is connected, because
        /// OnMessageStatusUpdate returns early otherwise.
        /// </summary>
        public void Clear()
        {
            MessageStatus = 0;
            OnMessageStatusUpdate();
        }

        /// <summary>
        /// Builds a new view tree on each call, stacked top to bottom. Settings and simulation
        /// state are read only here, so later changes to them need a new call to show.
        /// </summary>
        public View GetInterface()
        {
            StackLayout layout = new StackLayout
            {
                Spacing = 0
            };

            if (HSDevice.Current.IsSimulation && App.Settings.SimulationDisplay)
            {
                layout.Children.Add(CreateSimulationLayout());
            }

            //  Queue Layout...
            if (App.Settings.QueueStatus)
            {
                layout.Children.Add(CreateQueueLayout());
            }

            //  Connection Layout
            layout.Children.Add(CreateConnectionLayout());

            //  Message Layout...
            layout.Children.Add(CreateMessageLayout());

            return layout;
        }

        /// <summary>
        /// Each icon starts with the given glyph and color, then follows the bound SimValve and
        /// SimSignal properties of Current.
        /// </summary>
        private View CreateSimulationLayout()
        {
            StackLayout layout = new StackLayout
            {
                BackgroundColor = Color.Black,
                Padding = new Thickness(16, 4, 16, 4),
                Orientation = StackOrientation.Horizontal
            };

            MaterialIcon SimValveStatus1 = new MaterialIcon
            {
                HorizontalOptions = LayoutOptions.End,
                IconName = "\ue836",
                TextColor = Color.Gray,
                FontSize = 25,
                BindingContext = Current
            };

            SimValveStatus1.SetBinding(MaterialIcon.TextProperty, "SimValveIcon1");
            SimValveStatus1.SetBinding(MaterialIcon.TextColorProperty, "SimValveColor1");

            MaterialIcon SimValveStatus2 = new MaterialIcon
            {
                HorizontalOptions = LayoutOptions.End,
                IconName = "\ue836",
                TextColor = Color.Gray,
                FontSize = 25,
                BindingContext = Current
            };

            SimValveStatus2.SetBinding(MaterialIcon.TextProperty, "SimValveIcon2");
            SimValveStatus2.SetBinding(MaterialIcon.TextColorProperty, "SimValveColor2");

            MaterialIcon SimSignalStatus = new MaterialIcon
            {
                HorizontalOptions = LayoutOptions.End,
                IconName = "\ue7f4",
                TextColor = Color.White,
                FontSize = 25,
                BindingContext = Current
            };

            SimSignalStatus.SetBinding(MaterialIcon.TextProperty, "SimSignalIcon");
            SimSignalStatus.SetBinding(MaterialIcon.TextColorProperty, "SimSignalColor");

            layout.Children.Add(SimValveStatus1);
            layout.Children.Add(SimValveStatus2);
            layout.Children.Add(SimSignalStatus);

            return layout;
        }

        private View CreateQueueLayout()
        {
            StackLayout layout = new StackLayout
            {
                BackgroundColor = Color.Silver,
                Padding = new Thickness(16, 4, 16, 4),
                Orientation = StackOrientation.Horizontal
            };

            Label QueueLabel = new Label
            {
                Text = "Queue not initialized...",
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Center,
                BindingContext = Current
            };

            QueueLabel.SetBinding(Label.TextProperty, "QueueText");

            MaterialIcon LogIcon = new MaterialIcon
            {
                IconName = "\ue0b8",
                TextColor = Color.Black,
                FontSize = 25,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };

            TapGestureRecognizer logGesture = new TapGestureRecognizer();
            LogIcon.GestureRecognizers.Add(logGesture);

            layout.Children.Add(QueueLabel);
            layout.Children.Add(LogIcon);


            return layout;
        }

        private View CreateConnectionLayout()
        {
            // The background is chosen once from IsSimulation at build time and is not bound.
            StackLayout layout = new StackLayout
            {
                BackgroundColor = HSDevice.Current.IsSimulation ? simulationColor : liveColor,
                Padding = 16,
                Orientation = StackOrientation.Horizontal
            };

            MaterialIcon SyncStatus = new MaterialIcon
            {
                IconName = "\ue157",
                Style = iconStyle,
                TextColor = Color.Transparent
            };

            Label DeviceNameLabel = new Label
            {
                Text = HSDevice.Current.Name,
                Style = textStyle,
                BindingContext = HSDevice.Current
            };
            // The binding makes the label follow later changes to the device's Name.
            DeviceNameLabel.SetBinding(Label.TextProperty, "Name");


            MaterialIcon SyncRunning = new MaterialIcon
            {
                IconName = "\ue627",
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Style = iconStyle,
                IsVisible = false,
                BindingContext = DeviceStatus.Current
            };

            SyncRunning.SetBinding(MaterialIcon.IsVisibleProperty, "SyncVisibility");

            // Rotates from 360 to 0 degrees over 1000 ms at a 100 ms frame rate and repeats
            // indefinitely, whether or not the icon is visible.
            var syncAnim = new Animation(d => SyncRunning.Rotation = d, 360, 0, Easing.Linear);
            syncAnim.Commit(
                SyncRunning,
                "RotateSync",
                100,
                1000,
                repeat: () => true);



            layout.Children.Add(DeviceNameLabel);
            layout.Children.Add(SyncStatus);
            layout.Children.Add(SyncRunning);

            return layout;
        }

        /// <summary>
        /// The whole row is bound to the banner properties, so it appears and changes color as
        /// OnMessageStatusUpdate sets them; tapping it opens the message page.
        /// </summary>
        private View CreateMessageLayout()
        {
            StackLayout layout = new StackLayout
            {
                Padding = 16,
                Orientation = StackOrientation.Horizontal,
                BindingContext = Current
            };

            //  Bindings...
            layout.SetBinding(VisualElement.BackgroundColorProperty, "MessageBackgroundColor");
            layout.SetBinding(VisualElement.IsVisibleProperty, "MessageVisibility");

            Label MessageLabel = new Label
            {
                Style = textStyle,
                VerticalTextAlignment = TextAlignment.Center,
            };

            //  Bindings...
            MessageLabel.SetBinding(Label.TextProperty, "MessageText");

            MaterialIcon MessageIcon = new MaterialIcon
            {
                IconName = "\ue0c9",
                Style = iconStyle
            };
            MessageIcon.SetBinding(Label.TextProperty, "MessageIcon");

            layout.Children.Add(MessageIcon);
            layout.Children.Add(MessageLabel);


            //  Provide User some guidance...
            TapGestureRecognizer gesture = new TapGestureRecognizer();
            gesture.Tapped += (sender, e) => { OpenMessagePage(); };

            //  Add it...
            layout.GestureRecognizers.Add(gesture);

            return layout;
        }

        private void OpenMessagePage()
        {
            // Navigation goes through the master page, so AppMainPage.Instance and its MasterPage
            // must exist when the banner is tapped.
            AppMainPage.Instance.MasterPage.NavigteTo(typeof(FlushMessagePage));

        }

        /// <summary>
        /// Every setter raises this, even when the value is unchanged, so bound views refresh on
        /// each assignment.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
