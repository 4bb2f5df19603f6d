/*
 * Shows one scanned Bluetooth device as a list row. The view spins a progress icon without end.
 * The view model keeps a copy of the device's name, signal strength and serial, and exposes them
 * as bindable properties. The connect command starts a connection and turns on the spinner.
 * updateFromDevice refreshes the copy, and UpdateName re-reads the name when the scan page's
 * threshold display changes.
 */
using System.Windows.Input;
using SetApp.Common;
using SetApp.HS2BTLib;
using SetApp.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SetApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScannedDeviceView : ContentView
    {
        public ScannedDeviceView()
        {
            InitializeComponent();

            var anim = new Animation(d => mProgressIcon.Rotation = d, 360, 0,
                                        Easing.Linear);
            // Runs every 100 ms for a 1000 ms turn; the repeat callback returns true, so the
            // rotation restarts forever.
            anim.Commit(mProgressIcon, "RotateSync", 100, 1000, null, null, () => true);
        }
    }

    public class ScannedDeviceViewModel : BaseViewModel
    {
        private HSBleDevice mDevice;
        private bool mIsProgressIconVisible;
        private bool mIsEnabled;
        private string mRawDeviceName;
        private int mRawRssi;

        public string DeviceUuid;

        private string mSerial;

        public ScannedDeviceViewModel(HSBleDevice device)
        {
            mDevice = device;
            // Does nothing while a scan is running; the spinner is only switched on here, never
            // off.
            ConnectionCommand = new Command(() => {
                if (HSBleApi.Current.IsScanning) {
                    return;
                }
                IsProgressIconVisible = true;
                HSBleApi.Current.Connect(mDevice);
            });

            // Starts disabled, so both text colours begin as LightGray.
            IsEnabled = false;

            DeviceUuid = mDevice.Uuid;
            mSerial = mDevice.Serial;
            mRawDeviceName = mDevice.Name;
            mRawRssi = mDevice.Rssi;
        }

        public string DeviceName {
            get {
                // For example, name "Sensor" with RSSI -60 shows as "Sensor (-60)" while the
                // threshold stack is visible.
                if (BluetoothScanPage.Current.ThresholdStackVisible) {
                    return $"{mRawDeviceName} ({mRawRssi})";
                }

                return mRawDeviceName;
            }
        }

        public string Serial {
            get { return mSerial; }
        }

        public bool HasValidSerial {
            // A serial of "0" counts as no serial.
            get { return mSerial != "0"; }
        }

        public bool IsProgressIconVisible {
            get {
                return mIsProgressIconVisible;
            }
            set {
                SetValue(ref mIsProgressIconVisible, value, "IsProgressIconVisible");
            }
        }
        public bool IsEnabled
        {
            get
            {
                return mIsEnabled;
            }
            set
            {
                SetValue(ref mIsEnabled, value, "IsEnabled");
                // Both colours are derived from IsEnabled, so their bindings are notified as well.
                RaisePropertyChanged("TextColor");
                RaisePropertyChanged("TextColorGray");
            }
        }

        public void UpdateName()
        {
            RaisePropertyChanged("DeviceName");
        }

        internal void updateFromDevice(HSBleDevice device)
        {
            // Skips data for a different device. It also skips data without device info once the
            // stored device has it, so the serial and name already read are kept.
            if (device.Uuid != mDevice.Uuid || mDevice.HasDeviceInfo && !device.HasDeviceInfo) {
                return; 
            }
            mDevice = device;
            mSerial = device.Serial;
            mRawDeviceName = device.Name;
            mRawRssi = device.Rssi;

            RaisePropertyChanged("Serial");
            RaisePropertyChanged("DeviceName");
            RaisePropertyChanged("HasValidSerial");
        }

        public Color TextColor {
            get {
                return IsEnabled ? Color.Black : Color.LightGray;
            }
        }

        public Color TextColorGray {
            get {
                return IsEnabled ? Color.Gray : Color.LightGray;
            }
        }

        public ICommand ConnectionCommand { get; }
    }
}
