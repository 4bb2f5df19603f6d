/*
 * Android bridge to the native HS2BT Bluetooth library. HS2BTLibWrapper creates a scan service and
 * a transmission service that share one HSBleWrapper and one logger. Init must run before any
 * other member is used. Scan results are cached and turned into app-side device objects. The two
 * listener classes turn library callbacks into enum-tagged calls, which the wrapper turns into its
 * own events. During a firmware upload the transmission listener is detached, and it is attached
 * again when the upload ends with an error, a finish, a disconnect or a stop.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.OS;
using Android.Util;
using Java.Lang;
using System;

using System.Data;
using System.Collections.Generic;

using System.Linq;
using System.Text;

using Com.Weltavia.Android.Hs2btlib.Common;
using Android.Widget;
using Com.Weltavia.Android.Hs2btlib.Core.Transport.Wrapper;
using Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Model;
using Android.Text.Method;
using Android.Graphics;
using Android.Provider;
using Xamarin.Forms;
using System.Threading.Tasks;
using Com.Weltavia.Android.Hs2btlib.Core.Application.FirmwareHandler;
using SetApp.HS2BTLib;

namespace SetApp.Droid
{
    /// <summary>
    /// Passes each uploader callback to one action as an UploadEvent. The argument slots are always
    /// the finished flag, the current bytes, the total bytes and the error code; a slot that a
    /// callback does not use is passed as false or 0.
    /// </summary>
    public class HSUploadListener : Java.Lang.Object, HSFirmwareUploader.IOnUploaderListener
    {
        private readonly Action<HS2BTLibWrapper.UploadEvent, bool, int, int, int> action;

        public HSUploadListener(Action<HS2BTLibWrapper.UploadEvent, bool, int, int, int> action)
        {
            this.action = action;
        }

        public void OnProgress(int p0, int p1)
        {
            action?.Invoke(HS2BTLibWrapper.UploadEvent.UpdateProgress, false, p0, p1, 0);
        }

        public void OnUnexpectedDisconnection()
        {
            action?.Invoke(HS2BTLibWrapper.UploadEvent.UnexpectedDisconnect, false, 0, 0, 0);
        }

        public void OnUploadError(int p0)
        {
            action?.Invoke(HS2BTLibWrapper.UploadEvent.Error, false, 0, 0, p0);
        }

        public void OnUploadFinished(bool p0)
        {
            action?.Invoke(HS2BTLibWrapper.UploadEvent.Finished, p0, 0, 0, 0);
        }
    }

    /// <summary>
    /// Passes each transmission callback to one action as a TransmissionEvent. Only the read and
    /// written events carry bytes. The error callbacks drop the HSException and pass null as the
    /// data.
    /// </summary>
    public class HSTransmissionListener : Java.Lang.Object, HSTransmissionService.IOnTransmissionListener
    {
        private readonly Action<HS2BTLibWrapper.TransmissionEvent, byte[]> action;

        public HSTransmissionListener(Action<HS2BTLibWrapper.TransmissionEvent, byte[]> action)
        {
            this.action = action;
        }

        public void OnConnectionClosedSuccessfullyEvent()
        {
            action?.Invoke(HS2BTLibWrapper.TransmissionEvent.DeviceConnectionClosed, null);
        }

        public void OnConnectionClosedUnexpectedlyEvent(HSException p0)
        {
            action?.Invoke(HS2BTLibWrapper.TransmissionEvent.DeviceConnectionClosedUnexpected, null);
        }

        public void OnConnectionOpenEvent()
        {
            action?.Invoke(HS2BTLibWrapper.TransmissionEvent.DeviceConnectionSuccess, null);
        }

        public void OnMessageReadEvent(byte[] p0)
        {
            action?.Invoke(HS2BTLibWrapper.TransmissionEvent.MessageReceived, p0);
        }

        public void OnMessageWrittenEvent(byte[] p0)
        {
            action?.Invoke(HS2BTLibWrapper.TransmissionEvent.MessageWritten, p0);
        }

        public void OnOpenConnectionErrorEvent(HSException p0)
        {
            action?.Invoke(HS2BTLibWrapper.TransmissionEvent.DeviceConnectionError, null);
        }

        public void OnWriteMessageErrorEvent(HSException p0)
        {
            action?.Invoke(HS2BTLibWrapper.TransmissionEvent.MessageWriteError, null);
        }
    }
    /// <summary>
    /// Every method has an empty body, so all messages the library logs through this logger are
    /// discarded.
    /// </summary>
    public class HsLogger : Java.Lang.Object, IHSLogger
    {
        public void Debug(string tag, string action, string message)
        {
        }

        public void Info(string tag, string action, string message)
        {
        }

        public void Warning(string tag, string action, string message)
        {
        }

        public void Error(string tag, string action, string message)
        {
        }

        public void Fatal(string tag, string action, string message)
        {
        }
    }

    /// <summary>
    /// Implements the shared BLE wrapper interface on top of the native library services, and
    /// raises its own events for scan results, connection state, messages and firmware upload
    /// progress.
    /// </summary>
    public class HS2BTLibWrapper : IHSBleWrapper
    {
        HsLogger mLogger;

        /// <summary>
        /// Stays null until InitScanner runs. BluetoothEnabled and StopScan use null-conditional
        /// access on it; StartScan calls it only after the BluetoothEnabled check passes.
        /// </summary>
        private HSDeviceScanService ScanService { get; set; } = null;

        private HSTransmissionService TransmissionService { get; set; } = null;


        private HSUploadListener UploadListener { get; set; } = null;

        private HSTransmissionService.IOnTransmissionListener TransmissionListener { get; set; } = null;

        private HSBleWrapper Wrapper { get; set; } = null;

        /// <summary>
        /// The device passed to Connect. When the connection-success event arrives, its protocol
        /// name is set and it is sent out with OnDeviceConnected.
        /// </summary>
        SetApp.HS2BTLib.HSBleDevice connectedDevice = null;

        public event EventHandler<HSBleDeviceListEventArgs> OnDeviceDiscovered;
        public event EventHandler<EventArgs> OnScanStop;
        public event EventHandler<EventArgs> OnScanError;
        public event EventHandler<HSBleDeviceEventArgs> OnDeviceConnected;
        public event EventHandler<EventArgs> OnDeviceConnectionError;
        public event EventHandler<EventArgs> OnDeviceConnectionClosed;
        public event EventHandler<EventArgs> OnDeviceConnectionClosedUnexpected;
        public event EventHandler<EventArgs> OnDeviceConnectionNeedsReconnect;
        public event EventHandler<EventArgs> OnMessageWriteError;
        public event EventHandler<HSBleMessageEventArgs> OnMessageWritten;
        public event EventHandler<HSBleMessageEventArgs> OnMessageReceived;

        public event EventHandler<HSBleUploadEventArgs> OnUploadProgress;
        public event EventHandler<HSBleUploadEventArgs> OnUploadError;
        public event EventHandler<HSBleUploadEventArgs> OnUploadFinished;
        public event EventHandler<HSBleUploadEventArgs> OnUploadUnexpectedDisconnect;

        private HSFirmware firmwareData;

        private HSBleFirmwareInfo _firmwareInfo;
        public HSBleFirmwareInfo FirmwareInfo
        {
            get
            {
                return _firmwareInfo;
            }
        }

        private HSFirmwareUploader firmwareUploader = null;

        /// <summary>
        /// Static, so the latest scan list is shared by all instances. Each device-list update
        /// replaces it, and Connect looks devices up in it by Uuid.
        /// </summary>
        static IList<Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice> sFoundDevices = null;

        /// <summary>
        /// True from a successful StartUpload until an upload error, finish, unexpected disconnect
        /// or StopUpload. While it is true, Write sends nothing and the transmission listener stays
        /// detached.
        /// </summary>
        public bool IsUploading { get; private set; } = false;

        public bool BluetoothEnabled
        {
            get
            {
                // A null ScanService gives a null state, and null == 0 is false, so Bluetooth then
                // reads as disabled.
                int? state = ScanService?.AdapterState;

                System.Console.WriteLine("BT AdapterState: " + state.ToString());


                // Only state 0 counts as enabled. For example, a state of 2 makes the getter call
                // Setup again and re-read the state, which returns true only if the new state is
                // 0. A state of 1 returns false at once.
                if (state > 1)
                {
                    ScanService.Setup();
                    state = ScanService.AdapterState;

                    return state == 0;
                }

                return state == 0;
            }
        }

        /// <summary>
        /// The logger and the HSBleWrapper are created first because both service constructors take
        /// them.
        /// </summary>
        public void Init()
        {
            mLogger = new HsLogger();
            Wrapper = new HSBleWrapper(Android.App.Application.Context, mLogger);

            InitScanner();
            InitTransmissionService();

            //very simple listener that calls a callback action
            UploadListener = new HSUploadListener(HSLibUploadListenerCallback);

            IsUploading = false;
        }
        /// <summary>
        /// Subscribes to the scan service's events. Device-list updates go through
        /// UpdateDeviceList; stop and error are raised straight on as OnScanStop and OnScanError.
        /// </summary>
        public void InitScanner()
        {
            ScanService = new HSDeviceScanService(Android.App.Application.Context, Wrapper, mLogger);
            ScanService.Setup();

            ScanService.UpdateDeviceListEvent += UpdateDeviceList;
            ScanService.StopScanEvent += (sender, e) => { OnScanStop(sender, e); };
            ScanService.ScanErrorEvent += (sender, e) => { OnScanError(sender, e); };
        }

        /// <summary>
        /// Waits for nothing and always returns true.
        /// </summary>
        public async Task<bool> AwaitSetup()
        {
            await Task.CompletedTask;

            return true;
        }
        /// <summary>
        /// The transmission listener is created before the service and registered right after the
        /// service is built. The upload methods later remove and re-add this same instance.
        /// </summary>
        private void InitTransmissionService()
        {
            TransmissionListener = new HSTransmissionListener(HSLibTransmissionListenerCallback);

            // The protocol ids 4, 2 and 3 that the connection handler below names BLE New Uuid
            // 128, Br Edr and BLE Old. Id 1 is not in this list.
            List<Java.Lang.Integer> enabledProtocols = new List<Java.Lang.Integer>() { new Java.Lang.Integer(4), new Java.Lang.Integer(2), new Java.Lang.Integer(3) };

            TransmissionService = new HSTransmissionService(Android.App.Application.Context, Wrapper, enabledProtocols, mLogger);
            TransmissionService.AddOnTransmissionListener(TransmissionListener);
        }
        /// <summary>
        /// Returns false without scanning when BluetoothEnabled is false. Otherwise it starts a
        /// scan of the given length, 2 by default, and returns true. The results arrive later
        /// through UpdateDeviceList.
        /// </summary>
        public bool StartScan(int seconds = 2)
        {
            if (!BluetoothEnabled)
                return false;

            ScanService.StartScan(seconds, 0);

            return true;
        }

        public void StopScan()
        {
            ScanService?.StopScan();
        }

        /// <summary>
        /// Clears any previous uploader and remembers the device. The connection result arrives
        /// asynchronously through the transmission listener.
        /// </summary>
        public void Connect(SetApp.HS2BTLib.HSBleDevice device)
        {
            firmwareUploader = null;

            connectedDevice = device;

            // The device must be in the latest scan list. First throws InvalidOperationException
            // when no cached device has the same Uuid.
            Com.Weltavia.Android.Hs2btlib.Common.HSBleDevice bleDevice = sFoundDevices.First(x => x.Uuid == device.Uuid);

            TransmissionService.OpenConnection(bleDevice);
        }

        public void Disconnect()
        {
            // The close call is made only while connected. A NullPointerException from the library
            // is caught and ignored.
            if (TransmissionService.IsConnected)
            {
                try
                {
                    TransmissionService.CloseConnection();
                }
                catch (NullPointerException) 
                { }
            }
        }

        /// <summary>
        /// While an upload runs, the message is dropped without notice. Otherwise it is sent as
        /// UTF-8 bytes.
        /// </summary>
        public void Write(string message)
        {
            if (IsUploading)
                return;

            TransmissionService.WriteMessage(Encoding.UTF8.GetBytes(message));
        }

        /// <summary>
        /// Parses the firmware file content. If the import returns null, firmwareData becomes null,
        /// so StartUpload returns early, and FirmwareInfo keeps whatever value it had before.
        /// </summary>
        public void SetFirmwareFile(string content)
        {
            firmwareData = HSFirmware.ImportCodeFileContent(content);

            if (firmwareData == null) {
                return;
            }

            _firmwareInfo = new HSBleFirmwareInfo()
            {
                BootloaderTS = firmwareData.BootloaderTs,
                ApplicationType = firmwareData.TypeString,
                ApplicationRS = firmwareData.Rs,
                ApplicationTS = firmwareData.Ts,
                ApplicationSVN = firmwareData.Svn,
                ApplicationCRC = firmwareData.ApplicationCrc,
                BootloaderCRC = firmwareData.BootloaderCrc
            };
        }

        /// <summary>
        /// Does nothing without firmware data or while an upload is already running. The
        /// application argument picks the upload type: true for the application type, false for the
        /// bootloader type.
        /// </summary>
        public void StartUpload(bool application = true)
        {
            if (firmwareData == null)
                return;

            if (IsUploading)
                return;

            IsUploading = true;

            firmwareUploader = new HSFirmwareUploader(TransmissionService, UploadListener, mLogger);
            int uploadType = HSFirmwareUploader.UploadTypeBl;

            if (application)
                uploadType = HSFirmwareUploader.UploadTypeApp;

            // While the listener is detached, transmission callbacks do not reach
            // HSLibTransmissionListenerCallback, so no message or connection events are raised
            // during the upload.
            TransmissionService.RemoveOnTransmissionListener(TransmissionListener);

            int errorCode = firmwareUploader.StartUpload(firmwareData, true, uploadType);

            // On failure the listener is reattached to the same service.
            if (errorCode != HSFirmwareUploader.HSFirmwareUploaderResponseOK)
            {
                TransmissionService.AddOnTransmissionListener(TransmissionListener);
                IsUploading = false;
            }
        }

        public void StopUpload()
        {
            // The listener is re-attached only when an upload was in progress, which matches the
            // detach done in StartUpload.
            firmwareUploader?.StopUpload();

            if (IsUploading)
                TransmissionService.AddOnTransmissionListener(TransmissionListener);

            IsUploading = false;
        }

        /// <summary>
        /// Replaces the static cache with the library's list and copies each entry's Name, Rssi and
        /// Uuid into a new app-side device before raising OnDeviceDiscovered.
        /// </summary>
        private void UpdateDeviceList(object sender, HSDeviceScanService.UpdateDeviceListEventEventArgs e)
        {
            List<SetApp.HS2BTLib.HSBleDevice> l = new List<SetApp.HS2BTLib.HSBleDevice>();

            sFoundDevices = e.P0;

            foreach(var d in sFoundDevices)
            {
                l.Add(new SetApp.HS2BTLib.HSBleDevice() { Name = d.Name, Rssi=d.Rssi, Uuid = d.Uuid});
            }

            OnDeviceDiscovered(sender, new HSBleDeviceListEventArgs(l));
        }

        private void HSLibTransmissionListenerCallback(TransmissionEvent type, byte[] data)
        {
            // Turns library events into wrapper events. Message bytes are decoded as UTF-8
            // strings.
            switch (type)
            {
                case TransmissionEvent.DeviceConnectionSuccess:

                    string proId = "n/a";

                    // Maps the negotiated protocol id to a label. For example, id 4 gives "BLE New
                    // Uuid 128", and any id outside 1 to 4 leaves "n/a".
                    switch(TransmissionService.ProtocolId)
                    {
                        case 2:
                                proId = "Br Edr";
                            break;
                            case 3:
                            proId = "BLE Old";
                            break;
                            case 4:
                            proId = "BLE New Uuid 128";
                            break;
                            case 1:
                            proId = "BLE New Uuid 16";
                            break;
                    }

                    // Uses the device that Connect stored, so a success event that arrives without
                    // an earlier Connect would find connectedDevice null.
                    connectedDevice.ProtocolId = proId;
                    OnDeviceConnected(this, new HSBleDeviceEventArgs(connectedDevice));
                    break;
                case TransmissionEvent.DeviceConnectionError:
                    OnDeviceConnectionError(this, EventArgs.Empty);
                    break;
                case TransmissionEvent.DeviceConnectionClosed:
                    OnDeviceConnectionClosed(this, EventArgs.Empty);
                    break;
                case TransmissionEvent.DeviceConnectionClosedUnexpected:
                    OnDeviceConnectionClosedUnexpected(this, EventArgs.Empty);
                    break;
                case TransmissionEvent.DeviceConnectionNeedsReconnect:
                    OnDeviceConnectionNeedsReconnect(this, EventArgs.Empty);
                    break;
                case TransmissionEvent.MessageWritten:
                    OnMessageWritten(this, new HSBleMessageEventArgs(Encoding.UTF8.GetString(data)));
                    break;
                case TransmissionEvent.MessageReceived:
                    OnMessageReceived(this, new HSBleMessageEventArgs(Encoding.UTF8.GetString(data)));
                    break;
                case TransmissionEvent.MessageWriteError:
                    OnMessageWriteError(this, EventArgs.Empty);
                        break;
            }
        }

        /// <summary>
        /// Turns uploader events into wrapper events. Progress passes on the byte counts. Error
        /// always clears the upload state and re-attaches the listener.
        /// </summary>
        private void HSLibUploadListenerCallback(UploadEvent type, bool finished, int currentBytes, int totalBytes, int errorCode)
        {
            switch (type)
            {
                case UploadEvent.UpdateProgress:
                    OnUploadProgress(this, new HSBleUploadEventArgs(false, currentBytes, totalBytes, 0));
                    break;
                case UploadEvent.Error:
                    IsUploading = false;
                    TransmissionService.AddOnTransmissionListener(TransmissionListener);

                    OnUploadError(this, new HSBleUploadEventArgs(false, 0, 0, errorCode));
                    break;
                case UploadEvent.Finished:
                    // Finished and UnexpectedDisconnect are ignored once IsUploading is false, for
                    // example after StopUpload has already cleaned up, so the listener is not
                    // re-added and no event is raised.
                    if (!IsUploading)
                        return;

                    IsUploading = false;
                    TransmissionService.AddOnTransmissionListener(TransmissionListener);

                    OnUploadFinished(this, new HSBleUploadEventArgs(finished, 0, 0, 0));
                    break;
                case UploadEvent.UnexpectedDisconnect:
                    if (!IsUploading)
                        return;

                    IsUploading = false;
                    TransmissionService.AddOnTransmissionListener(TransmissionListener);

                    OnUploadUnexpectedDisconnect(this, new HSBleUploadEventArgs(false, 0, 0, 0));
                    break;
            }
        }

        /// <summary>
        /// Tags passed from HSTransmissionListener to HSLibTransmissionListenerCallback. No
        /// listener method in this file sends DeviceConnectionNeedsReconnect.
        /// </summary>
        public enum TransmissionEvent
        {
            DeviceConnectionSuccess,
            DeviceConnectionError,
            DeviceConnectionClosed,
            DeviceConnectionClosedUnexpected,
            DeviceConnectionNeedsReconnect,
            MessageWritten,
            MessageWriteError,
            MessageReceived
        }

        /// <summary>
        /// Tags passed from HSUploadListener to HSLibUploadListenerCallback.
        /// </summary>
        public enum UploadEvent
        {
            UpdateProgress,
            Finished,
            Error,
            UnexpectedDisconnect
        }
    }
}
