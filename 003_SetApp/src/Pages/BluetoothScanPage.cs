/*
 * Scans for Bluetooth devices and lets the user pick one, or a simulated device, to open the main
 * app page. The page builds its UI in code, then registers its static handlers as callbacks on
 * HSBleApi.Current. Those handlers reach the live page through the static Current property.
 * StartScanning checks location permission and Bluetooth state before calling StartScan, and
 * discovered devices are filtered by the shared HSBleApi.RssiThreshold, which a hidden slider
 * edits. Pushing any modal stops the scan, and popping one restarts it.
 */
using System;
using Xamarin.Forms;
using SetApp.HS2BTLib;
using SetApp.Views;
using System.Collections.ObjectModel;
using SetApp.Protocol;
using SetApp.Interfaces;
using SetApp.Common;
using System.Threading.Tasks;
using SetApp.Controls;
using System.Collections.Generic;
using System.Linq;

namespace SetApp.Pages
{
    public partial class BluetoothScanPage : ContentPage, IAlertPresenter
    {
        /// <summary>
        /// The footer label must be tapped this many times to reveal the threshold slider;
        /// mTapsCount is only ever incremented, so once it is reached every further tap keeps the
        /// slider visible.
        /// </summary>
        private const int NumberOfTapsRequired = 5;
        /// <summary>
        /// The slider snaps to multiples of this step, e.g. a raw value of -72 gives
        /// Math.Round(-14.4) * 5 = -70. Math.Round rounds halves to even, so -72.5 gives
        /// Math.Round(-14.5) = -14, which is -70 rather than -75.
        /// </summary>
        private const double StepValue = 5;
        private int mTapsCount;

        ActivityBar mScanProgressBar;
        Label mScanLabel;
        ListView mDeviceListView;
        ObservableCollection<ScannedDeviceViewModel> mScannedDevices;

        /// <summary>
        /// Defaults to false and drives the IsVisible binding of the slider row built in
        /// InitMainLayot.
        /// </summary>
        public static BindableProperty ThresholdStackVisibleProperty = BindableProperty.Create("ThresholdStackVisible", typeof(bool), typeof(BluetoothScanPage), false, BindingMode.OneWay);

        public bool ThresholdStackVisible
        {
            get { return (bool)GetValue(ThresholdStackVisibleProperty); }
            set
            {
                SetValue(ThresholdStackVisibleProperty, value);
                // Each listed view model recomputes its name whenever the flag is set through this
                // CLR setter; a direct SetValue on the bindable property would skip this refresh.
                UpdateDeviceNames();
            }
        }

        /// <summary>
        /// Replacing the collection also rebinds the ListView, which is how ClearDevicesList
        /// empties the visible list in one step.
        /// </summary>
        ObservableCollection<ScannedDeviceViewModel> ScannedDevices
        {
            get
            {
                return mScannedDevices;
            }
            set
            {
                mScannedDevices = value;
                mDeviceListView.ItemsSource = mScannedDevices;
            }
        }

        /// <summary>
        /// The static scan and connection handlers have no instance, so they act on whatever page
        /// was constructed last, because the constructor overwrites this property.
        /// </summary>
        internal static BluetoothScanPage Current { get; set; }

        /// <summary>
        /// A one-shot request to scan the next time the page appears; OnAppearing clears it after
        /// starting the scan.
        /// </summary>
        internal bool ScanOnAppearing { get; set; }

        public BluetoothScanPage()
        {
            // The colors must be read before InitMainLayot and GetSimulationStack, which use them
            // for the scan row and the simulated device name.
            mBackgroundColor = (Color)Application.Current.Resources["colListSelect"];
            mSimulationColor = (Color)Application.Current.Resources["colConnectedSim"];
            Current = this;

            InitMainLayot();
            // On iOS the scan callbacks are registered at once; elsewhere they are registered by
            // InitApi when the API is first initialized.
            if (App.IsiOS)
            {
                InitBluetooth();
            }

            RegisterConnectionEvents();

            // The Current == this check limits these handlers to the active page. Any modal
            // closing restarts the scan and any modal opening stops it, so returning from
            // AppMainPage rescans. The returned task is not awaited.
            Application.Current.ModalPopped += (sender, args) =>
            {
                if (Current == this)
                {
                    Current.StartScanning();
                }
            };

            Application.Current.ModalPushing += (sender, args) =>
            {
                if (Current == this)
                {
                    StopScanning();
                }
            };
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (ScanOnAppearing)
            {
                StartScanning();
                // Clearing the flag keeps later appearances from starting another scan through
                // this path.
                ScanOnAppearing = false;
            }
        }

        private void InitMainLayot()
        {
            Title = Texts.ScanAvailableDevices;

            var mainStack = new StackLayout { Spacing = 0 };

            var scanRow = new StackLayout { Padding = 16, BackgroundColor = mBackgroundColor };

            mScanLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                Text = LangManager.Current.GetLocal("action_update"),
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center
            };

            var retryGesture = new TapGestureRecognizer();
            // Tapping anywhere in the top row restarts the scan, even while a scan is already
            // running.
            retryGesture.Tapped += RestartScan;
            scanRow.GestureRecognizers.Add(retryGesture);
            scanRow.Children.Add(mScanLabel);
            mScanProgressBar = new ActivityBar { Margin = new Thickness(0, -6, 0, -6), IsEnabled = false };
            // This keeps the row's label text in the current language when the language changes at
            // runtime.
            Texts.LanguageChanged += (object sender, System.EventArgs args) =>
            {
                mScanLabel.Text = LangManager.Current.GetLocal("action_update");
            };

            mDeviceListView = new ListView { HasUnevenRows = true, Margin = 0 };

            var list_footer = new StackLayout { Padding = new Thickness(16, 0, 16, 16), Margin = 0, Spacing = 4 };

            var sliderContainer = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 6,
                BindingContext = this
            };
            sliderContainer.SetBinding(IsVisibleProperty, nameof(ThresholdStackVisible));


            // The arguments are minimum, maximum and initial value, so the slider covers -150 to 0
            // and starts at the current shared threshold.
            var thresholdSlider = new Slider(-150, 0, HSBleApi.RssiThreshold)
            {
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            if (App.IsAndroid)
            {
                thresholdSlider.MaximumTrackColor = Color.DarkGray;
                thresholdSlider.MinimumTrackColor = Color.Gray;
                thresholdSlider.ThumbColor = Color.Gray;
            }

            thresholdSlider.ValueChanged += (s, e) =>
            {
                // Writing the snapped value back raises ValueChanged once more. The second
                // rounding yields the same value, so no further change event follows, and the
                // shared threshold ends on a multiple of StepValue.
                var steps = Math.Round(e.NewValue / StepValue) * StepValue;
                thresholdSlider.Value = steps;
                HSBleApi.RssiThreshold = (int)steps;
            };

            var thresholdLabel = new Label
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalTextAlignment = TextAlignment.Center
            };

            thresholdLabel.BindingContext = thresholdSlider;
            // The label is bound to the slider itself, so it shows the snapped value rather than
            // the page's state.
            thresholdLabel.SetBinding(Label.TextProperty, "Value");

            sliderContainer.Children.Add(thresholdSlider);
            sliderContainer.Children.Add(thresholdLabel);

            var footerLabel = new Label
            {
                Text = "© 2021 "+ Application.Current.Resources["appVersion"]?.ToString()
            };
            TapGestureRecognizer gestRec = new TapGestureRecognizer();
            gestRec.Tapped += SetThresholdStackVisible;
            footerLabel.GestureRecognizers.Add(gestRec);

            var helpCheckbox = new SetApp.Controls.CheckBox { Checked = false, Text = LangManager.Current.GetLocal("action_show_help"), Margin = new Thickness(-6, 0, 0, 0) };
            var helpText = new HtmlLabel { BindingContext = helpCheckbox, Text = LangManager.Current.GetLocal("page_help_devices") };
            // The help text is bound to the checkbox, so it shows or hides as the box is checked
            // without any page code.
            helpText.SetBinding(IsVisibleProperty, "Checked");

            list_footer.Children.Add(GetSimulationStack());
            list_footer.Children.Add(sliderContainer);
            list_footer.Children.Add(footerLabel);
            list_footer.Children.Add(helpCheckbox);
            list_footer.Children.Add(helpText);

            mDeviceListView.Footer = list_footer;

            // Each list item is shown by a ScannedDeviceView inside a ViewCell; rows vary in
            // height because HasUnevenRows is set.
            DataTemplate selectTemplate = new DataTemplate(() => new ViewCell { View = new ScannedDeviceView() });

            mDeviceListView.ItemTemplate = selectTemplate;

            // Assigning through the property rather than the field also sets the ListView's
            // ItemsSource.
            ScannedDevices = new ObservableCollection<ScannedDeviceViewModel>();

            if (App.IsiOS)
            {
                mDeviceListView.Margin = new Thickness(0, 12, 0, 0);
            }

            mainStack.Children.Add(scanRow);
            mainStack.Children.Add(mScanProgressBar);
            mainStack.Children.Add(mDeviceListView);

            Grid main = new Grid();
            main.Children.Add(mainStack);
            Content = main;
        }

        /// <summary>
        /// Counts footer taps and shows the threshold slider from the fifth tap on.
        /// </summary>
        void SetThresholdStackVisible(object sender, EventArgs e)
        {
            mTapsCount++;
            if (mTapsCount >= NumberOfTapsRequired)
            {
                ThresholdStackVisible = true;
            }
        }

        /// <summary>
        /// Builds the fixed simulated-device entry shown above the slider. The simulated device is
        /// created once per page with a fresh random Uuid. Tapping the entry shows an info alert,
        /// and closing that alert with button index 0 connects to the simulated device.
        /// </summary>
        StackLayout GetSimulationStack()
        {
            var simulationDevice = new HSBleDevice
            {
                IsSimulation = true,
                Uuid = System.Guid.NewGuid().ToString(),
                Name = HSDevice.DefaultCfgName
            };

            var layout = new StackLayout
            {
                VerticalOptions = LayoutOptions.Start,
                Padding = new Thickness(0),
                Margin = new Thickness(-16, 0, -16, 6),
                Spacing = 0,
                BackgroundColor = Color.White
            };

            var simulationName = new Label
            {
                Text = HSDevice.DefaultCfgName,
                TextColor = mSimulationColor,
                Margin = new Thickness(16, 0),
            };

            var simulationSubtitle = new Label
            {
                Text = LangManager.Current.GetLocal("emulation_device_SubTitle"),
                TextColor = Color.Gray,
                Margin = new Thickness(16, 0)
            };

            var tapGesture = new TapGestureRecognizer();

            void simulationTapped(object s, EventArgs a)
            {
                var alert = new MessageAlert(null, LangManager.Current.GetLocal("emulation_device_connect_info_text"));
                alert.AlertClosed += SimulationAlert_AlertClosed;

                // The alert is shown on the main thread, so it appears correctly even if the tap
                // arrives off the UI thread.
                Device.BeginInvokeOnMainThread(() => { alert.Show(); });
            }

            void SimulationAlert_AlertClosed(object sender, CustomAlertClosedEventArgs e)
            {
                // Any other button closes the alert without connecting.
                if (e.ButtonIndex.Equals(0))
                {
                    // InitApi runs first so the API and its callbacks exist before the simulated
                    // device is handed to DeviceConnected.
                    InitApi();
                    DeviceConnected(simulationDevice);
                }
            }

            // The page title is refreshed here too, alongside the simulated entry's two labels.
            void languageChanged(object sender, EventArgs args)
            {
                Title = Texts.ScanAvailableDevices;
                simulationName.Text = HSDevice.DefaultCfgName;
                simulationSubtitle.Text = LangManager.Current.GetLocal("emulation_device_SubTitle");
            }

            tapGesture.Tapped += simulationTapped;

            layout.Children.Add(new BoxView { Color = (Color)System.Drawing.Color.LightGray, HeightRequest = 1, Margin = new Thickness(0, 0, 0, 6) });
            layout.Children.Add(simulationName);
            layout.Children.Add(simulationSubtitle);
            layout.Children.Add(new BoxView { Color = (Color)System.Drawing.Color.LightGray, HeightRequest = 1, Margin = new Thickness(0, 6, 0, 0) });
            layout.GestureRecognizers.Add(tapGesture);

            Texts.LanguageChanged += languageChanged;

            return layout;
        }

        /// <summary>
        /// Safe to call repeatedly: it returns at once once the API is initialized, and otherwise
        /// initializes it and then registers the scan callbacks.
        /// </summary>
        private void InitApi()
        {
            if (HSBleApi.Current.IsInitialized)
                return;

            HSBleApi.Current.Init();
            InitBluetooth();
        }

        private void ClearDevicesList()
        {
            ScannedDevices = new ObservableCollection<ScannedDeviceViewModel>();
        }

        private void InitBluetooth()
        {
            // These are assignments, not event subscriptions, so they replace any handlers set
            // earlier by another page instance.
            HSBleApi.Current.OnScanError = ScanError;
            HSBleApi.Current.OnScanStop = ScanFinished;
            HSBleApi.Current.OnDeviceDiscovered = DeviceDiscovered;
        }

        /// <summary>
        /// Only the progress bar is stopped; no message is shown and the list keeps what was found.
        /// </summary>
        static void ScanError()
        {
            Current.StopProgressBar();
        }

        private void RegisterConnectionEvents()
        {
            HSBleApi.Current.DeviceConnectedAction = DeviceConnected;
            HSBleApi.Current.DeviceConnectionErrorAction = ConnectionError;
        }

        async Task IAlertPresenter.DisplayAlert(string title, string message, string cancel)
        {
            await base.DisplayAlert(title, message, cancel);
        }

        async Task<bool> IAlertPresenter.DisplayAlert(string title, string message, string accept, string cancel)
        {
            return await base.DisplayAlert(title, message, accept, cancel);
        }

        /// <summary>
        /// The order of steps matters. The list is cleared first, then location permission is asked
        /// for, with a settings prompt after the first request. On iOS the wrapper is renewed and
        /// the callbacks are registered again before waiting for setup. The API is then initialized
        /// and Bluetooth state is checked, and only then do the progress bar and the scan start. If
        /// permission is refused, the list stays empty and nothing else happens.
        /// </summary>
        internal async Task StartScanning()
        {
            ClearDevicesList();

            // Check permissions
            var permissionService = App.Current.Services.GetService<IPermissionService>();

            bool result = false;

            if (permissionService.IsFirstLocationPermissionRequest)
            {
                result = await permissionService.RequestLocationPermission(this, PermissionRequestMode.Request);
            }
            else
            {
                result = await permissionService.RequestLocationPermission(this, PermissionRequestMode.ShowSettings);
            }

            if (result)
            {
                if (App.IsiOS)
                {
                    HSBleApi.RenewBleWrapper();
                    InitBluetooth();
                    RegisterConnectionEvents();

                    if (!await HSBleApi.Current.BleWrapper.AwaitSetup())
                    {
                        // Here the scan is abandoned and the progress bar is never started.
                        new MessageAlert("", LangManager.Current.GetLocal("bt_alert_message_turn_on_bt"), LangManager.Current.GetLocal("action_continue")).Show();
                        return;
                    }
                }


                InitApi();

                if (!HSBleApi.Current.BluetoothEnabled)
                {
                    new MessageAlert("", LangManager.Current.GetLocal("bt_alert_message_turn_on_bt"), LangManager.Current.GetLocal("action_continue")).Show();
                    return;
                }

                StartProgressBar();

                HSBleApi.Current.StartScan();
            }
        }

        /// <summary>
        /// Stops the API scan and the progress animation; it does not clear the list.
        /// </summary>
        private void StopScanning()
        {
            HSBleApi.Current.StopScan();
            StopProgressBar();
        }

        void RestartScan(object sender, EventArgs ea)
        {
            StartScanning();
        }

        /// <summary>
        /// Called when the API reports the scan stopped; it stops the progress bar and enables
        /// every listed device.
        /// </summary>
        static void ScanFinished()
        {
            Current.StopProgressBar();
            foreach (var device in Current.ScannedDevices)
            {
                device.IsEnabled = true;
            }
        }

        void UpdateDeviceNames()
        {
            foreach (var device in Current.ScannedDevices)
            {
                device.UpdateName();
            }
        }

        /// <summary>
        /// Devices are matched by Uuid. A device already listed is always updated, whatever its
        /// signal. A new device is added only if its Rssi reaches the threshold. With a threshold
        /// of -70, a first report at -75 is skipped, while one at -65 is added, and that entry
        /// stays listed even if later reports fall to -90.
        /// </summary>
        static void DeviceDiscovered(List<HSBleDevice> hsBleDevices)
        {
            foreach (HSBleDevice device in hsBleDevices)
            {
                ScannedDeviceViewModel deviceVM = Current.ScannedDevices.FirstOrDefault(i => i != null && i.DeviceUuid == device.Uuid);
                if (deviceVM != null)
                {
                    deviceVM.updateFromDevice(device);
                }
                else if (device.Rssi >= HSBleApi.RssiThreshold)
                {
                    var newModel = new ScannedDeviceViewModel(device);
                    Current.ScannedDevices.Add(newModel);
                }
            }
        }

        /// <summary>
        /// Runs on the main thread. It stores the device and prepares its manuals when a device is
        /// given, and it pushes AppMainPage even when the device is null. The push raises
        /// ModalPushing, which stops the scan.
        /// </summary>
        static void DeviceConnected(HSBleDevice hsBleDevice)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                if (hsBleDevice != null)
                {
                    HSDevice.SetNew(hsBleDevice);
                    App.Current.Services.GetService<IManualService>().PrepareManuals(hsBleDevice.DeviceType);
                }

                Current.Navigation.PushModalAsync(new AppMainPage());
            });
        }

        static void ConnectionError()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // When the API sets SkipErrorMessage, the failure is ignored silently and no
                // rescan or navigation follows.
                if (HSBleApi.Current.SkipErrorMessage)
                {
                    return;
                }
                var alert = new MessageAlert(LangManager.Current.GetLocal("flush_error"), LangManager.Current.GetLocal("state_connection_error"), LangManager.Current.GetLocal("action_continue"));
                alert.AlertClosed += async (object s, CustomAlertClosedEventArgs ev) =>
                {
                    // Closing the alert backs out to this page if a modal page is open, and
                    // otherwise starts a fresh scan.
                    if (Current.Navigation.ModalStack.Count > 0)
                    {
                        AppMainPage.Instance?.BackToScanPage();
                    }
                    else
                    {
                        Current.StartScanning();
                    }
                };
                alert.Show();
            });
        }

        /// <summary>
        /// Both progress methods marshal their UI changes to the main thread, so the static API
        /// callbacks can call them from any thread.
        /// </summary>
        void StartProgressBar()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Greying the label signals that a scan is running; StopProgressBar turns it back
                // to black.
                mScanLabel.TextColor = Color.Gray;
                mScanProgressBar.Start();
            });
        }

        void StopProgressBar()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                mScanLabel.TextColor = Color.Black;
                mScanProgressBar.Stop();
            });
        }
    }
}
