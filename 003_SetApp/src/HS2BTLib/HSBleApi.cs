/*
 * Wraps a platform Bluetooth LE wrapper, fetched from the dependency service, behind one shared
 * instance, `Current`. It subscribes to the wrapper's events and forwards them to public
 * callbacks, updating the connection and scan flags on the way. `Connect` limits repeated
 * connection attempts per device UUID on iOS and shows a flight-mode alert once the limit is
 * reached. `Reconnect` sets a flag that the connect and error handlers read, so a reconnect skips
 * the normal connected callbacks. On non-iOS platforms, `Init` must be called before the wrapper's
 * events reach this class.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SetApp.Controls;
using SetApp.Protocol.Commands;
namespace SetApp.HS2BTLib
{
	public class HSBleApi
	{
		#region Members

		public IHSBleWrapper BleWrapper;
		HSBleDevice mDevice;
		/// <summary>
		/// Attempts allowed per UUID before the flight-mode alert replaces a connect. With 2, the
		/// third `Connect` for the same UUID shows the alert.
		/// </summary>
		const int ConnectionTriesPerDevice = 2;
		#endregion

		public static int RssiThreshold { get; set; } = -90;
		#region Events

		public Action<List<HSBleDevice>> OnDeviceDiscovered;
		public Action OnScanError;
		public Action OnScanStop;
		public Action<HSBleDevice> DeviceConnectedUpdateAction;
		public Action<string> OnMessageWritten;
		public Action OnMessageWriteError;
		public Action<string> OnMessageReceived;
		#endregion

		/// <summary>
		/// Shared instance that the rest of the app reaches; `RenewBleWrapper` swaps it out.
		/// </summary>
		public static HSBleApi Current = new HSBleApi();

		CustomAlert mUploadAlert;
		bool mConnectWasReconnect = false;

		/// <summary>
		/// Builds a fresh instance, with a new wrapper, and makes it `Current`. Callbacks set on
		/// the old instance are not carried over.
		/// </summary>
		public static void RenewBleWrapper()
		{
			Current = new HSBleApi();
		}

		public HSBleApi()
		{
			// `NewInstance` asks the dependency service for a separate wrapper on every
			// construction, so a renewed API shares no wrapper state with the old one.
			BleWrapper = Xamarin.Forms.DependencyService.Get<IHSBleWrapper>(Xamarin.Forms.DependencyFetchTarget.NewInstance);
			UpdateManager = new Common.UpdateManager(this);
			if(App.IsiOS)
			{
				Init();
			}
		}

		/// <summary>
		/// Subscribes the handlers and marks the instance initialized. The constructor calls this
		/// only on iOS, so other platforms must call it themselves.
		/// </summary>
		public void Init()
		{
			BleWrapper.Init();
			InitServiceEvents();
			IsInitialized = true;
		}

		#region Stati

		public bool IsConnected { get; private set; }
		public bool IsScanning { get; private set; }
		public bool SkipErrorMessage { get; private set; }
		public bool IsInitialized { get; private set; }
		#endregion

		#region Methods

		public Action<HSBleDevice> DeviceConnectedAction { get; set; }
		public Action DeviceConnectionErrorAction { get; set; }
		public Action DeviceConnectionErrorUpdateAction { get; set; }
		public HSBleFirmwareInfo FirmwareInfo
		{
			get { return BleWrapper.FirmwareInfo; }
		}

		/// <summary>
		/// Reports false when there is no wrapper.
		/// </summary>
		public bool BluetoothEnabled => BleWrapper?.BluetoothEnabled ?? false;

		internal string CurrentDeviceUuid { get; set; }
		public Action<bool> FinishCallback { get; set; }

		public Common.UpdateManager UpdateManager { get; }

		/// <summary>
		/// Each read builds a new alert. Choosing the first button opens the device settings and
		/// then shows a fresh alert. Any other button clears the try count for the current device
		/// and calls `Connect` again.
		/// </summary>
		Controls.MessageAlert FlightAlert
		{
			get
			{
				var alert = new MessageAlert(Common.Texts.IosFlightmodeTitle, Common.Texts.IosFlightmodeMessage, new string[] { Common.Texts.Settings, Common.Texts.Continue });
				alert.AlertClosed += async delegate (object sender, CustomAlertClosedEventArgs e)
				{
					if (e.ButtonIndex == 0)
					{
						await OpenSettings();
						Xamarin.Forms.Device.BeginInvokeOnMainThread(FlightAlert.Show);
					}
					else
					{
						// Dropping the count lets the next `Connect` start again at one try
						// instead of showing this alert straight away.
						if (mConnectionTries.ContainsKey(mDevice.Uuid))
						{
							mConnectionTries.Remove(mDevice.Uuid);
						}
						Connect();
					}
				};
				return alert;
			}
		}

		Task OpenSettings()
		{
			return Task.Run(() =>
			{
				Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
				{
					Xamarin.Forms.DependencyService.Get<Services.ISystemHelper>().OpenDeviceSettings();
				});
			});
		}

		public int ScanTimeOut = 2;

		/// <summary>
		/// Connection attempts per device UUID. An entry is removed when that device connects or
		/// when the user continues past the flight-mode alert.
		/// </summary>
		Dictionary<string, int> mConnectionTries = new Dictionary<string, int>();

		/// <summary>
		/// Connects the BleWrapper
		/// </summary>

		public void Connect(HSBleDevice device = null)
		{
			// A null argument reuses the previously stored device. Resetting the callback, alert
			// and error flag here clears state left over from the last connection.
			if (device != null)
			{
				mDevice = device;
			}
			FinishCallback = null;
			mUploadAlert = null;
			SkipErrorMessage = false;

			// Attempts are counted only on iOS and not during an update. First call adds 1, second
			// raises it to 2, third finds 2 and shows the alert without connecting.
			if (App.IsiOS && (!UpdateManager.IsUpdateInProgress))
			{
				if (mConnectionTries.ContainsKey(mDevice.Uuid))
				{
					if (mConnectionTries[mDevice.Uuid] < ConnectionTriesPerDevice)
					{
						mConnectionTries[mDevice.Uuid]++;
					}
					else
					{
						mConnectWasReconnect = false;
						FlightAlert.Show();
						return;
					}
				}
				else
				{
					mConnectionTries.Add(mDevice.Uuid, 1);
				}
			}
			BleWrapper.Connect(mDevice);
		}

		public void Disconnect()
		{
			IsConnected = false;
			BleWrapper.Disconnect();
		}

		public void Reconnect()
		{
			Common.DeviceStatus.Current.SyncVisibility = true;
			Protocol.HSDevice.Current.Disconnect(false);
			// Set before Connect so DeviceConnected and DeviceConnectionError see the flag.
			mConnectWasReconnect = true;
			Connect();
		}

		public bool StartScan()
		{
			return StartScan(ScanTimeOut);
		}

		public bool StartScan(int seconds)
		{
			// The scanning flag follows whatever the wrapper reports for starting the scan;
			// `ScanStop` and `ScanError` clear it later.
			IsScanning = BleWrapper.StartScan(seconds);
			return IsScanning;
		}

		public void StopScan()
		{
			IsScanning = false;
			BleWrapper?.StopScan();
		}

		/// <summary>
		/// Write the specified message.
		/// </summary>

		public void Write(string message)
		{
			BleWrapper?.Write(message);
		}

		#endregion

		#region Event handlers

		void DeviceDiscovered(object sender, HSBleDeviceListEventArgs e)
		{
			OnDeviceDiscovered?.Invoke(e.DeviceList);
		}

		void ScanStop(object sender, EventArgs e)
		{
			IsScanning = false;
			OnScanStop?.Invoke();
		}

		void ScanError(object sender, EventArgs e)
		{
			IsScanning = false;
			OnScanError?.Invoke();
		}

		/// <summary>
		/// A null device is ignored, so the flags and try counts stay unchanged.
		/// </summary>
		void DeviceConnected(object sender, HSBleDeviceEventArgs e)
		{
			if (e.Device == null)
			{
				return;
			}
			IsConnected = true;

			CurrentDeviceUuid = e.Device.Uuid;
			if (mConnectionTries.ContainsKey(CurrentDeviceUuid))
			{
				mConnectionTries.Remove(CurrentDeviceUuid);
			}
			// On a reconnect, the command queue is pushed on and no connected callback runs.
			if (mConnectWasReconnect)
			{
				HSCommandQueue.Current.ForceNext();
				mConnectWasReconnect = false;
				return;
			}
			// The update callback, when set, replaces the normal connected callback rather than
			// running alongside it.
			if (DeviceConnectedUpdateAction != null)
			{
				DeviceConnectedUpdateAction(e.Device);
				return;
			}
			DeviceConnectedAction?.Invoke(e.Device);
		}

		/// <summary>
		/// Clears any pending reconnect so the next successful connect goes through the normal
		/// callbacks.
		/// </summary>
		void DeviceConnectionError(object sender, EventArgs e)
		{
			if (mConnectWasReconnect)
			{
				mConnectWasReconnect = false;
			}
			IsConnected = false;
			InvokeConnectionError();
		}

		void DeviceConnectionClosed(object sender, EventArgs e)
		{
			IsConnected = false;
			CurrentDeviceUuid = "";
		}

		void InvokeConnectionError()
		{
			if (DeviceConnectionErrorUpdateAction != null)
			{
				DeviceConnectionErrorUpdateAction();
				return;
			}
			DeviceConnectionErrorAction?.Invoke();
		}

		/// <summary>
		/// During an update the drop is reported as a connection error. Otherwise the app returns
		/// to the scan page if pages are stacked over it, then handles the drop as a normal close.
		/// </summary>
		void DeviceConnectionClosedUnexpected(object sender, EventArgs e)
		{
			IsConnected = false;
			if (UpdateManager.IsUpdateInProgress)
			{
				InvokeConnectionError();
				return;
			}
			if (Pages.BluetoothScanPage.Current.Navigation.ModalStack.Count > 0)
			{
				Pages.AppMainPage.Instance?.BackToScanPage();
			}
			DeviceConnectionClosed(sender, e);
		}

		void DeviceConnectionNeedsReconnect(object sender, EventArgs e)
		{
			Reconnect();
		}

		void MessageWritten(object sender, HSBleMessageEventArgs e)
		{
			OnMessageWritten?.Invoke(e.Message);
		}

		void MessageWriteError(object sender, EventArgs e)
		{
			OnMessageWriteError?.Invoke();
		}

		void MessageReceived(object sender, HSBleMessageEventArgs e)
		{
			OnMessageReceived?.Invoke(e.Message);
		}

		#endregion

		/// <summary>
		/// Each handler is removed before being added, so calling `Init` more than once never
		/// registers a handler twice.
		/// </summary>
		void InitServiceEvents()
		{
			BleWrapper.OnDeviceDiscovered -= DeviceDiscovered;
			BleWrapper.OnDeviceDiscovered += DeviceDiscovered;
			BleWrapper.OnScanStop -= ScanStop;
			BleWrapper.OnScanStop += ScanStop;
			BleWrapper.OnScanError -= ScanError;
			BleWrapper.OnScanError += ScanError;
			BleWrapper.OnDeviceConnected -= DeviceConnected;
			BleWrapper.OnDeviceConnected += DeviceConnected;
			BleWrapper.OnDeviceConnectionError -= DeviceConnectionError;
			BleWrapper.OnDeviceConnectionError += DeviceConnectionError;
			BleWrapper.OnDeviceConnectionClosed -= DeviceConnectionClosed;
			BleWrapper.OnDeviceConnectionClosed += DeviceConnectionClosed;
			BleWrapper.OnDeviceConnectionClosedUnexpected -= DeviceConnectionClosedUnexpected;
			BleWrapper.OnDeviceConnectionClosedUnexpected += DeviceConnectionClosedUnexpected;
			BleWrapper.OnDeviceConnectionNeedsReconnect -= DeviceConnectionNeedsReconnect;
			BleWrapper.OnDeviceConnectionNeedsReconnect += DeviceConnectionNeedsReconnect;
			BleWrapper.OnMessageWritten -= MessageWritten;
			BleWrapper.OnMessageWritten += MessageWritten;
			BleWrapper.OnMessageWriteError -= MessageWriteError;
			BleWrapper.OnMessageWriteError += MessageWriteError;
			BleWrapper.OnMessageReceived -= MessageReceived;
			BleWrapper.OnMessageReceived += MessageReceived;
		}
	}
}
