/*
 * Shows a device overview page that reads the device's state over the command queue and shows it
 * as a list of labelled cells. Opening the page builds one HSCommand per value and subscribes
 * HandleResponse to each. It queues either a master/slave check or the configuration reads, then
 * the overview reads. HandleResponse switches to the UI thread and updates HSDevice and the cells.
 * Some replies queue further commands: mode leads to mode name, then program count, then program
 * reads; version leads to bootloader or firmware setup. An 8-second timer polls sensor values
 * while the queue is idle, and three check flags together trigger the startup alerts one at a
 * time.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Threading;
using System.Timers;
using SetApp.CListView;
using SetApp.Common;
using SetApp.Controls;
using SetApp.HS2BTLib;
using SetApp.Pages;
using SetApp.Protocol;
using SetApp.Protocol.Commands;
using Xamarin.Essentials;
using Xamarin.Forms;
using Color = System.Drawing.Color;

namespace SetApp.Pages
{
	public class OverviewPage : ContentPage
	{
		/// <summary>
		/// Ten seconds, the interval after which mCancelDownloadTimer fires once.
		/// </summary>
		private const int FWUpdateTimeoutMillis = 10000;
		/// <summary>
		/// Prefix joined with the bundled firmware file name in CheckAndSaveBackupFirmware to form
		/// the resource path passed to SharedResources.GetText.
		/// </summary>
		private const string FirmwarePath = "Resources/firmware/";
		private const string TempZipFileName = "tmp.zip";
		private const string FirmwareFileTelviro = "5020261_0F1_07_HS2-CAN_RS07_TS03_SVN1114.txt";
		private System.Timers.Timer mCancelDownloadTimer;
		private CancellationTokenSource mDownloadCancellationTokenSource;
		/// <summary>
		/// True only once CheckForUpdate, CheckForDeviceSettings and DisableMenu have each set
		/// their flag; AllAlertsCheckedChanged listens for the notification raised under this name.
		/// </summary>
		private bool AllAlertsChecked => UpdateAlertChecked && LoadSettingsAlertChecked && ConfigAlertChecked;

		private bool mUpdateAlertChecked;
		/// <summary>
		/// Raises the AllAlertsChecked notification only when the value really changes, so setting
		/// it true twice does not rerun the alert chain.
		/// </summary>
		private bool UpdateAlertChecked
		{
		    get => mUpdateAlertChecked;
		    set
		    {
		        var valueChanged = mUpdateAlertChecked != value;
		        mUpdateAlertChecked = value;

		        if (valueChanged)
		        {
                    OnPropertyChanged(nameof(AllAlertsChecked));
		        }
		    }
		}

		private bool mLoadSettingsAlertChecked;
		private bool LoadSettingsAlertChecked
		{
		    get => mLoadSettingsAlertChecked;
		    set
		    {
		        var valueChanged = mLoadSettingsAlertChecked != value;
		        mLoadSettingsAlertChecked = value;

		        if (valueChanged)
		        {
                    OnPropertyChanged(nameof(AllAlertsChecked));
		        }
		    }
		}

		private bool mConfigAlertChecked;
		/// <summary>
		/// Unlike the other two flags, this one raises the notification on every set, so each
		/// configuration status reply passed to DisableMenu re-evaluates the alert chain.
		/// </summary>
		private bool ConfigAlertChecked {
		    get => mConfigAlertChecked;
		    set { mConfigAlertChecked = value; OnPropertyChanged(nameof(AllAlertsChecked)); }
        }

		/// <summary>
		/// Clears only the load-settings flag; the other two keep their value, so the chain can run
		/// again as soon as CheckForDeviceSettings sets it true.
		/// </summary>
		public void ResetAlertChecks()
		{
			LoadSettingsAlertChecked = false;
		}

		internal bool ShowConfigAlert { get; set; }
		public static OverviewPage Current { get; private set; }
		/// <summary>
		/// Device clock as the numeric string from the date reply; UpdateDateTime's timer advances
		/// it once per second.
		/// </summary>
		string seconds = string.Empty;
		public OverviewPage()
		{
			// The static reference always points to the most recently constructed page.
			Current = this;
			mDownloadCancellationTokenSource = new CancellationTokenSource();
			// AutoReset false makes the timer fire a single time per Start.
			mCancelDownloadTimer = new System.Timers.Timer(FWUpdateTimeoutMillis) { AutoReset = false };
			// Runs on a timer thread: it cancels the token source, which cannot be reset
			// afterwards, and then pushes the firmware stored in settings to the BLE wrapper.
			mCancelDownloadTimer.Elapsed += (sender, args) =>
			{
				mDownloadCancellationTokenSource.Cancel();
				SetFirmwareFile(App.Settings.GetFirmwareFile());
			};

			// reset 
			mShowForceUpdate = true;
			// Must run before the ItemsSource assignment below, because it creates mainListView.
			InitMainLayout();

			// init device details list
			this.deviceDetails = HSDevice.Current.IsSimulation ? new Collection<CustomCellModel>() : new ObservableCollection<CustomCellModel>();
			// Every cell starts with "-" as a placeholder until its reply arrives; only the name
			// and serial cells are filled at once from HSDevice.
			this.DeviceVersion = new CustomCellModel() { TopValue = LangManager.Current.GetLocal("flush_attr_version"), BottomValue = "-" };
			this.DeviceDate = new CustomCellModel() { TopValue = LangManager.Current.GetLocal("flush_attr_date"), BottomValue = "-" };
			this.DeviceTime = new CustomCellModel() { TopValue = LangManager.Current.GetLocal("flush_attr_time"), BottomValue = "-" };
			this.DeviceMode = new CustomCellModel() { TopValue = LangManager.Current.GetLocal("flush_attr_mode"), BottomValue = CustomCellStates.HtmlLabel("-") };
			this.DeviceNameFlush = new CustomCellModel() { TopValue = LangManager.Current.GetLocal("flush_attr_name"), BottomValue = HSDevice.Current.Name };
			this.DeviceSerials = new CustomCellModel() { TopValue = LangManager.Current.GetLocal("flush_attr_serial"), BottomValue = HSDevice.Current.Serial };
			this.SensorLastFlush1 = new CustomCellModel() { TopValue = LangManager.Current.GetLocal("flush_attr_lastflush"), BottomValue = "-" };
			this.SensorLastFlush2 = new CustomCellModel() { TopValue = LangManager.Current.GetLocal("flush_attr_lastflush2"), BottomValue = "-" };
			this.SensorTemp1 = new CustomCellModel() { TopValue = LangManager.Current.GetLocal("flush_attr_current_temp1"), BottomValue = "-" };
			this.SensorTemp2 = new CustomCellModel() { TopValue = LangManager.Current.GetLocal("flush_attr_current_temp2"), BottomValue = "-" };
			this.SensorVolMin1 = new CustomCellModel() { TopValue = LangManager.Current.GetLocal("flush_attr_current_volume1"), BottomValue = "-" };
			this.SensorVolMin2 = new CustomCellModel() { TopValue = LangManager.Current.GetLocal("flush_attr_current_volume2"), BottomValue = "-" };
			this.SensorVol1 = new CustomCellModel() { TopValue = LangManager.Current.GetLocal("flush_attr_current_valve1"), BottomValue = "-" };
			this.SensorVol2 = new CustomCellModel() { TopValue = LangManager.Current.GetLocal("flush_attr_current_valve2"), BottomValue = "-" };

			// Only these six cells are listed at first; sensor cells are appended later by
			// UpdateSensorViews once a configuration reply enables them.
			this.deviceDetails.Add(this.DeviceNameFlush);
			this.deviceDetails.Add(this.DeviceVersion);
			this.deviceDetails.Add(this.DeviceDate);
			this.deviceDetails.Add(this.DeviceTime);
			this.deviceDetails.Add(this.DeviceSerials);
			this.deviceDetails.Add(this.DeviceMode);

			this.mainListView.ItemsSource = this.deviceDetails;

			PropertyChanged += AllAlertsCheckedChanged;
		}

		/// <summary>
		/// Shows at most one alert per notification, in a fixed order: update, then load settings,
		/// then config. It returns after scheduling one, so later alerts wait for the next
		/// notification. For example, an outdated device whose update alert was never shown gets
		/// only that alert.
		/// </summary>
		void AllAlertsCheckedChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName.Equals(nameof(AllAlertsChecked)) && AllAlertsChecked)
            {
                var device = HSDevice.Current;

			    if (!device.UpdateAlert.ShowedOnce && !HSBleApi.Current.UpdateManager.DeviceIsUpToDate)
			    {
			        // Posted to the UI thread because the notification can be raised from whatever
			        // thread called CheckForUpdate or CheckForDeviceSettings.
			        Device.BeginInvokeOnMainThread(() => { device.UpdateAlert.Show(); });
                    return;
			    }

			    if (!device.LoadSettingsAlert.ShowedOnce)
			    {
			        Device.BeginInvokeOnMainThread(() => { device.LoadSettingsAlert.Show(); });
			        return;
			    }

			    if (ShowConfigAlert)
			    {
			        Device.BeginInvokeOnMainThread(() => { device.ConfigAlert.Show(); });
			        // Cleared so the config alert appears once for each time DisableMenu sets the
			        // flag.
			        ShowConfigAlert = false;
			    }
			}
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			// Turned off while the page loads; SetFirmwareFile turns it back on once a firmware
			// file has been handed over.
			DeviceStatus.Current.CheckForUpdateWhenIdle = false;
			// A new sensor timer is created on every appearance; it starts only at the end of
			// QueueOverviewInfos and is disposed in OnDisappearing.
			this.sensTimer = new System.Timers.Timer(8000);
			this.sensTimer.Elapsed += UpdateSensorData;
			this.UpdateDeviceData();
		}

		/// <summary>
		/// Rebuilds every command object and subscribes HandleResponse on each call; the fields are
		/// shared with HandleResponse, ReadPrg and UpdateSensorData. In sleep mode it does nothing,
		/// so no commands are created or queued.
		/// </summary>
		private void UpdateDeviceData()
		{
			if (App.IsSleepMode)
			    return;
		        

			// The identifier strings here must match the cases in HandleResponse, which dispatches
			// replies by the same text.
			this.cmdName = new HSCommand()
			{
				Identifier = "13"
			};
			this.cmdName.OnResponseReceived += HandleResponse;

			this.cmdVersion = new HSCommand()
			{
				Identifier = "254"
			};
			this.cmdVersion.OnResponseReceived += HandleResponse;

			this.getDaylightCommand = new HSCommand()
			{
				Identifier = "11"
			};
			this.getDaylightCommand.OnResponseReceived += HandleResponse;

			this.cmdDate = new HSCommand()
			{
				Identifier = "10"
			};
			this.cmdDate.OnResponseReceived += HandleResponse;

			this.cmdDeviceMode = new HSCommand()
			{
				Identifier = "41"
			};
			this.cmdDeviceMode.OnResponseReceived += HandleResponse;


			this.cmdCfgFlags = new HSCommand()
			{
				Identifier = "18"
			};
			this.cmdCfgFlags.OnResponseReceived += HandleResponse;

			this.cmdLastFlush = new HSCommand()
			{
				Identifier = "42"
			};
			this.cmdLastFlush.OnResponseReceived += HandleResponse;

			this.cmdCheckSlaveMode = new HSCommand()
			{
				Identifier = "40",
				Parameter = HSCommand.GetParameterOne()
			};
			this.cmdCheckSlaveMode.OnResponseReceived += HandleResponse;

			this.cmdCfgValves = new HSCommand()
			{
				Identifier = "14"
			};
			this.cmdCfgValves.OnResponseReceived += HandleResponse;

			this.cmdCfgTemp = new HSCommand()
			{
				Identifier = "17",
				Parameter = HSCommand.GetParameterOne()
			};
			this.cmdCfgTemp.OnResponseReceived += HandleResponse;

			this.cmdCfgVol = new HSCommand()
			{
				Identifier = "16",
				Parameter = HSCommand.GetParameterOne()
			};
			this.cmdCfgVol.OnResponseReceived += HandleResponse;

			this.cmdSensorValues = new HSCommand()
			{
				Identifier = "51"
			};
			this.cmdSensorValues.OnResponseReceived += HandleResponse;

			this.cmdCfgStatus = new HSCommand()
			{
				Identifier = "12"
			};
			this.cmdCfgStatus.OnResponseReceived += HandleResponse;

			this.cmdMac = new HSCommand()
			{
				Identifier = "203"
			};
			this.cmdMac.OnResponseReceived += HandleResponse;

			this.mCmdGetBootloaderVersion = new HSCommand()
			{
				Identifier = "207"
			};
			this.mCmdGetBootloaderVersion.OnResponseReceived += this.HandleResponse;

			this.cmdModeName = new HSCommand()
			{
				Identifier = "33"
			};
			this.cmdModeName.OnResponseReceived += HandleResponse;

			this.cmdPrgCount = new HSCommand()
			{
				Identifier = "30"
			};
			this.cmdPrgCount.OnResponseReceived += HandleResponse;

			this.cmdPrgRead = new HSCommand()
			{
				Identifier = "31"
			};
			this.cmdPrgRead.OnResponseReceived += HandleResponse;


			this.cmdInfo = new HSCommand()
			{
				Identifier = "34"
			};
			this.cmdInfo.OnResponseReceived += HandleResponse;

			// The MAC is requested only on iOS and only while the serial cell is empty; the "203"
			// reply refreshes the serial cell from HSDevice.
			if (App.IsiOS && string.IsNullOrEmpty(this.DeviceSerials.BottomValue))
			{
				HSCommandQueue.Current.Enqueue(this.cmdMac);
			}

			// Both branches meet: an unchecked device queues only the mode check, and SetAppMode
			// then performs the same status and info queuing and calls QueueOverviewInfos.
			if (!HSDevice.Current.IsMasterSlaveModeChecked)
			{
				HSCommandQueue.Current.Enqueue(this.cmdCheckSlaveMode);
			}
			else
			{
				if (!HSDevice.Current.IsSlaveMode)
				{
					if (!HSDevice.Current.IsHSConfigured)
					{
						HSCommandQueue.Current.Enqueue(this.cmdCfgStatus);
					}
					HSCommandQueue.Current.Enqueue(this.cmdInfo);
				}
				this.QueueOverviewInfos();
			}
		}

		/// <summary>
		/// Queues the overview reads in this order. In simulation, firmware setup runs here
		/// directly instead of waiting for the version reply chain.
		/// </summary>
		private void QueueOverviewInfos()
		{
			DeviceStatus.Current.UpdateMessages();
			HSCommandQueue.Current.Enqueue(this.cmdDeviceMode);
			if (HSDevice.Current.IsSimulation)
			{
				this.CheckAndSaveBackupFirmware();
				this.SetFirmwareFile(App.Settings.GetFirmwareFile());
			}
			HSCommandQueue.Current.Enqueue(this.cmdVersion);
			HSCommandQueue.Current.Enqueue(this.cmdName);
			HSCommandQueue.Current.Enqueue(this.getDaylightCommand);
			HSCommandQueue.Current.Enqueue(this.cmdDate);
			HSCommandQueue.Current.Enqueue(this.cmdLastFlush);
			HSCommandQueue.Current.Enqueue(this.cmdCfgFlags);
			HSCommandQueue.Current.Enqueue(this.cmdCfgValves);
			HSCommandQueue.Current.Enqueue(this.cmdCfgTemp);
			HSCommandQueue.Current.Enqueue(this.cmdCfgVol);
			HSCommandQueue.Current.Enqueue(this.cmdSensorValues);
			HSDevice.Current.ProtocolReader.CheckHasEntries();
			// Null-conditional because OnDisappearing sets the timer to null; in that case the
			// reads are queued but no polling starts.
			this.sensTimer?.Start();
		}

		/// <summary>
		/// Makes sure a bundled firmware is stored, then passes the stored file on, which
		/// re-enables the idle update check.
		/// </summary>
		private void UpdateFirmware()
		{
			CheckAndSaveBackupFirmware();
			SetFirmwareFile(App.Settings.GetFirmwareFile());
		}

		private void CheckAndSaveBackupFirmware()
		{
			// Only when the stored package version is below 1 (for example 0) is the bundled text
			// saved as package version 1.
			if (App.Settings.GetFirmwarePackageVersion() < 1L)
			{
				var firmwareFileTelviro = $"{FirmwarePath}{FirmwareFileTelviro}";
				var text = SharedResources.GetText(firmwareFileTelviro);
				SaveFirmware(1L, text);
			}
		}

		/// <summary>
		/// Order matters: the firmware content is set on the wrapper before the idle update check
		/// is re-enabled.
		/// </summary>
		private void SetFirmwareFile(string content)
		{
			HSBleApi.Current.BleWrapper.SetFirmwareFile(content);
			DeviceStatus.Current.CheckForUpdateWhenIdle = true;
		}

		private void SaveFirmware(long firmwarePackageVersion, string firmwareFileContent)
		{
			// Stored under the current device's identifier together with the package version.
			App.Settings.SaveFirmwareSettings(HSDevice.Current.DeviceIdentifier, firmwarePackageVersion, firmwareFileContent);
		}

		/// <summary>
		/// For example, a folder "/data/fw" gives "/data/fw/tmp.zip".
		/// </summary>
		static string GetTempZipFilePath(string zipFolder)
		{
			return Path.Combine(zipFolder, TempZipFileName);
		}

		/// <summary>
		/// Runs on the timer thread every 8 seconds. It queues a sensor read only when the menu is
		/// closed, the protocol is initialized, the app is awake, the queue is empty and no update
		/// is running. Waiting for an empty queue stops polls from piling up behind the overview
		/// reads.
		/// </summary>
		private void UpdateSensorData(object sender, EventArgs ea)
		{
			//if master menu is available dont read sensors
			if (AppMainPage.Instance.IsPresented)
				return;

			if (!HSDevice.Current.IsHSProtocolInitialized || App.IsSleepMode)
				return;


			if (HSCommandQueue.Current.Count > 0)
				return;

			if (HSBleApi.Current.UpdateManager.IsUpdateInProgress)
				return;

			HSCommandQueue.Current.Enqueue(this.cmdSensorValues);
		}

		/// <summary>
		/// Single handler for every command, dispatched by Identifier. The body runs on the UI
		/// thread because it changes cell values shown in the list and can queue follow-up
		/// commands.
		/// </summary>
		private void HandleResponse(object sender, HSCommandEventArgs e)
		{
			HSCommand cmd = sender as HSCommand;
			List<string> response = e.Response;

			Device.BeginInvokeOnMainThread(() =>
			{
				switch (cmd.Identifier)
				{
					case "11": // get daylight saving mode
						HSDevice.Current.SetDaylightSavingMode(response);
						break;
					case "18": // get valve config, status
						HSDevice.Current.InfoValveFlags = response;
						break;
					case "13":
						HSDevice.Current.Name = response.GetText();
						this.DeviceNameFlush.BottomValue = HSDevice.Current.Name;
						break;
					case "254":
						SetFirmwareVersion(response);
						break;
					case "10":
						UpdateDateTime(response);
						break;
					case "41":
						UpdateMode(response);
						break;
					case "42":
						// Reply entries 0 and 1 carry the two last-flush timestamps, each shown as
						// date plus time.
						this.SensorLastFlush1.BottomValue = response.GetPOTDate(0) + " " + response.GetPOTTime(0);
						this.SensorLastFlush2.BottomValue = response.GetPOTDate(1) + " " + response.GetPOTTime(1);
						break;
					case "40": // get app mode
						SetAppMode(response);
						break;
					case "14":
						HSDevice.Current.InfoCfgValves = response;
						// Bit 1 of entries 0 and 1 enables the last-flush cells; an enabled cell
						// appears only at the next sensor update, through UpdateSensorViews.
						this.SensorLastFlush1.IsEnabled = response.IsBitSet(0, 1);
						this.SensorLastFlush2.IsEnabled = response.IsBitSet(1, 1);
						break;

					case "17":
						HSDevice.Current.InfoCfgTemp = response;
						// A value of "0" marks a missing temperature sensor and keeps its cell out
						// of the list.
						this.SensorTemp1.IsEnabled = !response.GetNumber(0).Equals("0");
						this.SensorTemp2.IsEnabled = !response.GetNumber(1).Equals("0");
						break;

					case "16":
						HSDevice.Current.InfoCfgVol = response;
						// The volume configuration enables both the flow-rate and the volume cell
						// for each side.
						bool volSensor1Absent = response.GetNumber(0).Equals("0"),
							 volSensor2Absent = response.GetNumber(1).Equals("0");
						this.SensorVolMin1.IsEnabled = !volSensor1Absent;
						this.SensorVolMin2.IsEnabled = !volSensor2Absent;
						this.SensorVol1.IsEnabled = !volSensor1Absent;
						this.SensorVol2.IsEnabled = !volSensor2Absent;
						break;

					case "51":
						UpdateSensorValues(response);
						break;
					case "203":
						HSDevice.Current.Mac = response.GetText();
						this.DeviceSerials.BottomValue = HSDevice.Current.Serial;
						break;
					case "12":
						// HS is locked and configured
						HSDevice.Current.InfoValveFlags = response;
						DisableMenu(response);
						break;
					case "207":
						this.SetBootloaderVersion(response);
						break;
					// Starts the program list: the mode name becomes the HTML start of the cell
					// text, the counters are reset, and the program count is requested.
					case "33":
						HSDevice.Current.InfoModeName = response.GetText();
						this.modePrgInfo = response.GetText();
						this.DeviceMode.BottomValue = CustomCellStates.HtmlLabel(this.modePrgInfo);
						this.prgCount = 0;
						this.prgIndex = 0;
						HSCommandQueue.Current.Enqueue(this.cmdPrgCount);
						break;
					case "30":
						// If parsing fails, TryParse leaves prgCount at 0 and ReadPrg does
						// nothing, so the mode cell keeps just the name.
						if (int.TryParse(response.GetNumber(), out this.prgCount))
						{
							this.ReadPrg();
						}
						break;
					case "31":
						this.UpdatePrg(response);
						break;
					case "34":
						int status = 0;
						// A status that does not parse stays 0; a nonzero status sets bit 4 of
						// MessageStatus and zero clears it.
						int.TryParse(response.GetNumber(0), out status);
						DeviceStatus.Current.MessageStatus = DeviceStatus.Current.MessageStatus.SetBitmask(4, status != 0);
						break;
				}
			});
		}

		private void SetFirmwareVersion(List<string> response)
		{
			if (response == null)
				return;

			// The version is the reply entries joined with spaces, for example ["1", "2"] gives "1
			// 2".
			HSDevice.Current.Version = string.Join(" ", response);

			DeviceVersion.BottomValue = HSDevice.Current.Version;

			System.Diagnostics.Debug.WriteLine("Current SVNVersion = " + HSDevice.Current.SvnVersion);
			// At 734 or above, the bootloader query is queued and its reply leads to
			// UpdateFirmware; at 733 or below, firmware setup runs at once. Either way the
			// firmware file is set after the version arrives.
			if (HSDevice.Current.SvnVersion >= 734)
			{
				HSCommandQueue.Current.Enqueue(this.mCmdGetBootloaderVersion);
			}
			else
			{
				UpdateFirmware();
			}
		}

		private void SetBootloaderVersion(List<string> response)
		{
			if (response == null)
				return;

			HSDevice.Current.BlVersionResponse = response;

			this.UpdateFirmware();
		}

		/// <summary>
		/// Disables the update alert when the device is up to date and then marks the update check
		/// as done, which may complete the alert chain.
		/// </summary>
		internal void CheckForUpdate()
		{
			var deviceIsUpToDate = HSBleApi.Current.UpdateManager.DeviceIsUpToDate;
			HSDevice.Current.UpdateAlert.SetDisabledIfValue(deviceIsUpToDate);
		    UpdateAlertChecked = true;
		}

		internal void CheckForDeviceSettings()
		{
			// The load-settings alert is skipped for a configured device, a slave, or a device
			// without backup; a slave that has a backup is still skipped.
			var skipLoadSettingsAlert = HSDevice.Current.IsHSConfigured || HSDevice.Current.IsSlaveMode
				|| !HSBleApi.Current.UpdateManager.HasDeviceBackup;

			HSDevice.Current.LoadSettingsAlert.SetDisabledIfValue(skipLoadSettingsAlert);
		    LoadSettingsAlertChecked = true;
        }

		private void SetAppMode(List<string> response)
		{
			if (response == null)
				return;

			// A first number of "1" means slave mode.
			HSDevice.Current.IsSlaveMode = response.GetNumber().Equals("1");
			// extended command to test slave mode
			string slaveMode = "1";
			// The optional second number defaults to "1" for a one-entry reply; only an explicit
			// "0" selects the CAN slave menu.
			if (response.Count > 1)
				slaveMode = response.GetNumber(1);

			if (HSDevice.Current.IsSlaveMode)
			{
				// change menu if no master
				if (slaveMode.Equals("0"))
				{
					AppMainPage.Instance.MasterPage.EnableSlaveCAN();
				}
				else
				{
					AppMainPage.Instance.MasterPage.EnableSlave();
				}
			}
			else
			{
				// The master path mirrors the else branch of UpdateDeviceData.
				if (!HSDevice.Current.IsHSConfigured)
					HSCommandQueue.Current.Enqueue(this.cmdCfgStatus);

				HSCommandQueue.Current.Enqueue(this.cmdInfo);
			}

			// Set before QueueOverviewInfos so the next UpdateDeviceData skips the mode check.
			HSDevice.Current.IsMasterSlaveModeChecked = true;
			this.QueueOverviewInfos();
		}

		private void DisableMenu(List<string> response)
		{
			if (response == null)
				return;

			// "0" means not configured: it enables the device-settings menu and requests the
			// config alert. While an update is running it returns early, so ConfigAlertChecked is
			// not set and the chain stays open. Values other than "0" and "1" change no menu but
			// still set the flag.
			if (response.GetNumber().Equals("0"))
			{
				AppMainPage.Instance.MasterPage.EnableDeviceSettings();
				HSDevice.Current.IsHSConfigured = false;
				if (HSBleApi.Current.UpdateManager.IsUpdateInProgress)
				{
					return;
				}
				this.ShowConfigAlert = true;
			}
			else if (response.GetNumber().Equals("1"))
			{
				AppMainPage.Instance.MasterPage.EnableFullMenu();
				HSDevice.Current.IsHSConfigured = true;
			}
		    ConfigAlertChecked = true;
        }

		private void UpdateMode(List<string> response)
		{
			if (response == null)
				return;

			// A reply that does not parse gives mode 0. modeIndex is also the filter UpdatePrg
			// uses for program entries.
			int.TryParse(response.GetNumber(), out modeIndex);
			var parameter = new List<string>();
			parameter.Add(modeIndex.ToString());
			this.cmdModeName.Parameter = parameter;
			HSCommandQueue.Current.Enqueue(this.cmdModeName);
		}

		private void UpdatePrg(List<string> response)
		{
			// Keeps only program entries whose first number equals modeIndex. int.Parse throws on
			// a first entry that is not a number.
			if (int.Parse(response.GetNumber(0)) == this.modeIndex)
			{
				HSDevice.Current.InfoPrg.Add(response);
				this.modePrgInfo += "<li>" + response.GetProgramText() + "</li>";
				if (App.IsAndroid)
				{
					// Android refreshes the cell after each entry and escapes "|" as &#124;; the
					// closing tag is added only to the shown text, never to modePrgInfo.
					this.DeviceMode.BottomValue = CustomCellStates.HtmlLabel(this.modePrgInfo.Replace("|", "&#124;") + "</ul>");
				}
			}
			this.ReadPrg();
		}

		/// <summary>
		/// Steps through the programs one reply at a time. With prgCount 3 it reads 1, 2 and 3; the
		/// fourth call sees prgIndex equal to 3 and finishes. Index 0 opens the list and resets
		/// InfoPrg before the first read.
		/// </summary>
		private void ReadPrg()
		{
			if (this.prgCount > 0)
			{
				if (this.prgIndex == 0)
				{
					this.modePrgInfo += "<ul>";
					HSDevice.Current.InfoPrg = new List<List<string>>();
				}
				else if (this.prgIndex == this.prgCount)
				{
					if (App.IsiOS)
					{
						// On iOS the cell is removed and reinserted at the same position, so the
						// list redraws it with the final text.
						int index = this.deviceDetails.IndexOf(this.DeviceMode);
						this.deviceDetails.Remove(this.DeviceMode);
						this.DeviceMode.BottomValue = CustomCellStates.HtmlLabel(this.modePrgInfo.Replace("|", "&#124;") + "</ul>");
						this.deviceDetails.Insert(index, this.DeviceMode);
					}
					return;
				}
				this.prgIndex++;
				this.cmdPrgRead.Parameter = this.prgIndex.ToString().GetParameter();
				HSCommandQueue.Current.Enqueue(this.cmdPrgRead);
			}
		}

		private void UpdateSensorValues(List<string> response)
		{
			if (response == null)
				return;

			// Reply layout: temperatures at 0 and 1, volumes at 2 and 3, flow rates at 4 and 5
			// with "/min" added.
			this.SensorTemp1.BottomValue = response.GetTemp(0, false);
			this.SensorTemp2.BottomValue = response.GetTemp(1, false);
			this.SensorVolMin1.BottomValue = response.GetVolume(4, false) + "/min";
			this.SensorVolMin2.BottomValue = response.GetVolume(5, false) + "/min";
			this.SensorVol1.BottomValue = response.GetVolume(2, false);
			this.SensorVol2.BottomValue = response.GetVolume(3, false);

			UpdateSensorViews();
		}

		/// <summary>
		/// Adds each enabled sensor cell that is not yet listed, under a lock on deviceDetails. The
		/// order of the checks sets the display order: flush 1, flush 2, temp 1, rate 1, volume 1,
		/// temp 2, rate 2, volume 2. Cells are never removed here.
		/// </summary>
		private void UpdateSensorViews()
		{
			lock (deviceDetails)
			{
				if (SensorLastFlush1.IsEnabled && !deviceDetails.Contains(SensorLastFlush1))
				{
					deviceDetails.Add(SensorLastFlush1);
				}

				if (SensorLastFlush2.IsEnabled && !deviceDetails.Contains(SensorLastFlush2))
				{
					deviceDetails.Add(SensorLastFlush2);
				}
				
				if (SensorTemp1.IsEnabled && !deviceDetails.Contains(SensorTemp1))
				{
					deviceDetails.Add(SensorTemp1);
				}
				
				if (SensorVolMin1.IsEnabled && !deviceDetails.Contains(SensorVolMin1))
				{
					deviceDetails.Add(SensorVolMin1);
				}
				
				if (SensorVol1.IsEnabled && !deviceDetails.Contains(SensorVol1))
				{
					deviceDetails.Add(SensorVol1);
				}
				
				if (SensorTemp2.IsEnabled && !deviceDetails.Contains(SensorTemp2))
				{
					deviceDetails.Add(SensorTemp2);
				}
				
				if (SensorVolMin2.IsEnabled && !deviceDetails.Contains(SensorVolMin2))
				{
					deviceDetails.Add(SensorVolMin2);
				}
				
				if (SensorVol2.IsEnabled && !deviceDetails.Contains(SensorVol2))
				{
					deviceDetails.Add(SensorVol2);
				}
			}

			if (HSDevice.Current.IsSimulation)
			{
				// ObservableCollection not working in simulation. Force change event.
				mainListView.Source = new ObservableCollection<CustomCellModel>(deviceDetails);
			}
		}

		/// <summary>
		/// Shows the device clock and then ticks it forward locally once per second. Each call
		/// starts its own timer, and all of them read the shared TimerRunning flag.
		/// </summary>
		private void UpdateDateTime(List<string> response)
		{
			if (response == null)
				return;

			seconds = response.GetNumber();
			this.DeviceDate.BottomValue = seconds.GetPOTDate();
			this.DeviceTime.BottomValue = seconds.GetPOTTime();

			TimerRunning = true;
			Device.StartTimer(TimeSpan.FromSeconds(1), () => {
				seconds = seconds.Inc(1);
				Device.BeginInvokeOnMainThread(() =>
				{
					this.DeviceDate.BottomValue = seconds.GetPOTDate();
					this.DeviceTime.BottomValue = seconds.GetPOTTime();
				});

				// Returning false ends this timer's repetition.
				return TimerRunning; // True = Repeat again, False = Stop the timer
			});
		}

		bool TimerRunning;

		/// <summary>
		/// Stops the clock timers and disposes the sensor timer, setting it to null so
		/// QueueOverviewInfos' null-conditional Start is skipped until OnAppearing creates a new
		/// one.
		/// </summary>
		protected override void OnDisappearing()
		{
			TimerRunning = false;
			base.OnDisappearing();
			if (this.sensTimer != null)
			{
				this.sensTimer.Enabled = false;
				this.sensTimer.Elapsed -= this.UpdateSensorData;
				this.sensTimer.Dispose();
				this.sensTimer = null;
			}
		}

		private System.Timers.Timer sensTimer;
		private CustomListView mainListView;
		/// <summary>
		/// Also used as the lock object in UpdateSensorViews.
		/// </summary>
		public Collection<CustomCellModel> deviceDetails;
		private CustomCellModel DeviceVersion;
		private CustomCellModel DeviceTime;
		private CustomCellModel DeviceDate;
		private CustomCellModel DeviceMode;
		private CustomCellModel DeviceNameFlush;
		private CustomCellModel DeviceSerials;
		private CustomCellModel SensorLastFlush1;
		private CustomCellModel SensorLastFlush2;
		private CustomCellModel SensorTemp1;
		private CustomCellModel SensorTemp2;
		private CustomCellModel SensorVol1;
		private CustomCellModel SensorVol2;
		private CustomCellModel SensorVolMin1;
		private CustomCellModel SensorVolMin2;

		private bool mShowForceUpdate;

		/// <summary>
		/// HTML text for the mode cell, built up from the mode name and one list item per matching
		/// program.
		/// </summary>
		private string modePrgInfo;

		/// <summary>
		/// Shared state of the program read chain: the mode to match, the number of programs, and
		/// the last index requested.
		/// </summary>
		private int modeIndex;
		private int prgCount;
		private int prgIndex;

		// HS Commands
		private HSCommand cmdName;
		private HSCommand cmdVersion;
		private HSCommand getDaylightCommand;
		private HSCommand cmdDate;
		private HSCommand cmdDeviceMode;
		private HSCommand cmdLastFlush;
		private HSCommand cmdCheckSlaveMode;
		private HSCommand cmdCfgValves;
		private HSCommand cmdCfgTemp;
		private HSCommand cmdCfgVol;
		private HSCommand cmdCfgFlags;
		private HSCommand cmdSensorValues;
		private HSCommand cmdMac;
		private HSCommand cmdModeName;
		private HSCommand cmdPrgCount;
		private HSCommand cmdPrgRead;
		private HSCommand mCmdGetBootloaderVersion;
		private HSCommand cmdCfgStatus;
		private HSCommand cmdInfo;

		/// <summary>
		/// Places the device status view above the list and gives the list a footer in which a
		/// checkbox shows or hides the help text.
		/// </summary>
		private void InitMainLayout()
		{
			this.Title = LangManager.Current.GetLocal("flush_overview");

			// compose layout
			var layout = new StackLayout()
			{
				Spacing = 0
			};

			var deviceStatusView = DeviceStatus.Current.GetInterface();

			this.mainListView = new CustomListView()
			{
				HasUnevenRows = true,
			};

			// The negative left margin shifts the checkbox six units left within the footer's
			// padding.
			var checkBox = new Controls.CheckBox()
			{
				Checked = false,
				Text = LangManager.Current.GetLocal("action_show_help"),
				Margin = new Thickness(-6, 0, 0, 0)
			};

			var helpText = new HtmlLabel()
			{
				BindingContext = checkBox,
				Text = LangManager.Current.GetLocal("page_help_device_overview")
			};

			// helpText's binding context is the checkbox, so its visibility follows the checkbox's
			// Checked property.
			helpText.SetBinding(IsVisibleProperty, nameof(Controls.CheckBox.Checked));

			var footer = new StackLayout
			{
				Children =
				{
					checkBox,
					helpText
				},
				Padding = 16
			};

			this.mainListView.Footer = footer;

			layout.Children.Add(deviceStatusView);
			layout.Children.Add(this.mainListView);

			this.Content = layout;
		}
	}
}
