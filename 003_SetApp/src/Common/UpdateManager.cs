using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SetApp.HS2BTLib;
using SetApp.Protocol;
using SetApp.Protocol.Commands;
using Xamarin.Forms;

namespace SetApp.Common
{
    /// <summary>
    /// Runs the firmware update of the connected device as a list of steps: settings saved,
    /// bootloader and application each uploaded, rebooted and verified, settings loaded again.
    /// Each step ends in StepDone or StepFailed; the page starts the next one through CallNext.
    /// </summary>
    public class UpdateManager
    {
        private const int ReconnectTries = 5;
        private const int ReconnectDelayMillis = 2000;

        private readonly HSBleApi mApi;
        private List<string> mSettingsBackup;
        private int mReconnectCount;

        public UpdateManager(HSBleApi api)
        {
            mApi = api;
        }

        internal static UpdateStep CurrentStep { get; set; }
        internal List<UpdateStep> UpdateSteps { get; private set; }

        public Action CallNext { get; set; }
        public Action UpdateSucceeded { get; set; }
        public Action UpdateFailed { get; set; }

        /// <summary>
        /// The password the user entered before the update; it unlocks the device after each
        /// reboot.
        /// </summary>
        public string PasswordBackup { get; set; }

        /// <summary>
        /// True while a step runs; between steps the page starts the next one.
        /// </summary>
        public bool IsUpdateInProgress => UpdateSteps?.Any(s => s.Progress == UpdateStep.TaskProgress.InProgress) ?? false;
        public bool HasFailedSteps => UpdateSteps?.Any(s => s.Progress == UpdateStep.TaskProgress.Failed) ?? false;

        /// <summary>
        /// Updates are offered once a firmware file has been read for the device.
        /// </summary>
        public bool DeviceUpdatesEnabled => mApi.FirmwareInfo != null;
        public bool DeviceIsUpToDate => !FirmwareUpdateNeeded && !BootloaderUpdateNeeded;

        /// <summary>
        /// The SVN number of the application on the device (C254).
        /// </summary>
        public int FirmwareVersionOnHs => HSDevice.Current.SvnVersion;

        public bool HasDeviceBackup => App.Settings.GetHsData(DeviceMac) != null;

        private bool FirmwareUpdateNeeded => DeviceUpdatesEnabled && FirmwareVersionOnHs < mApi.FirmwareInfo.ApplicationSVN;

        /// <summary>
        /// The bootloader version (C207) is only known on firmware from SVN 734 on.
        /// </summary>
        private bool BootloaderUpdateNeeded => DeviceUpdatesEnabled && HSDevice.Current.BlVersionResponse != null
            && HSDevice.Current.BlVersion < mApi.FirmwareInfo.BootloaderTS;

        private static string DeviceMac => HSDevice.Current.IsSimulation ? "simulation" : HSDevice.Current.Mac;

        public void AssembleUpdateSteps()
        {
            bool bootloader = BootloaderUpdateNeeded;
            bool firmware = FirmwareUpdateNeeded;
            // Only a configured device has settings worth saving and loading again.
            bool config = (bootloader || firmware) && HSDevice.Current.IsHSConfigured;

            PasswordBackup = null;
            mSettingsBackup = null;
            UpdateSteps = new List<UpdateStep>
            {
                CreateStep(UpdateStep.StepType.ConfigSave, SaveConfig, config),
                CreateStep(UpdateStep.StepType.BootloaderUpload, () => Upload(false), bootloader),
                CreateStep(UpdateStep.StepType.BootloaderReboot, Reboot, bootloader),
                CreateStep(UpdateStep.StepType.BootloaderVerify, VerifyBootloader, bootloader),
                CreateStep(UpdateStep.StepType.FirmwareUpload, () => Upload(true), firmware),
                CreateStep(UpdateStep.StepType.FirmwareReboot, Reboot, firmware),
                CreateStep(UpdateStep.StepType.FirmwareVerify, VerifyFirmware, firmware),
                CreateStep(UpdateStep.StepType.ConfigLoad, LoadConfig, config)
            };
        }

        private static UpdateStep CreateStep(UpdateStep.StepType type, Action action, bool needed)
        {
            var step = new UpdateStep(type, action);
            if (needed)
            {
                step.Progress = UpdateStep.TaskProgress.Pending;
            }
            return step;
        }

        public void RegisterConnectionEvents()
        {
            mApi.DeviceConnectedUpdateAction = DeviceConnected;
            mApi.DeviceConnectionErrorUpdateAction = DeviceConnectionError;

            // Removed first, since the page registers before every step.
            UnregisterUploadEvents();
            mApi.BleWrapper.OnUploadProgress += UploadProgress;
            mApi.BleWrapper.OnUploadFinished += UploadFinished;
            mApi.BleWrapper.OnUploadError += UploadError;
            mApi.BleWrapper.OnUploadUnexpectedDisconnect += UploadError;
        }

        public void UnregisterConnectionEvents()
        {
            mApi.DeviceConnectedUpdateAction = null;
            mApi.DeviceConnectionErrorUpdateAction = null;
            UnregisterUploadEvents();
        }

        private void UnregisterUploadEvents()
        {
            mApi.BleWrapper.OnUploadProgress -= UploadProgress;
            mApi.BleWrapper.OnUploadFinished -= UploadFinished;
            mApi.BleWrapper.OnUploadError -= UploadError;
            mApi.BleWrapper.OnUploadUnexpectedDisconnect -= UploadError;
        }

        /// <summary>
        /// Cancels the update: a running upload is stopped and the current step fails.
        /// </summary>
        public void StopUpload()
        {
            if (mApi.BleWrapper.IsUploading)
            {
                mApi.BleWrapper.StopUpload();
            }
            StepFailed(CurrentStep);
        }

        #region steps

        private void SaveConfig()
        {
            var step = CurrentStep;
            var reader = new SettingsReader((success, data) =>
            {
                if (!success || data == null)
                {
                    StepFailed(step);
                    return;
                }
                mSettingsBackup = data;
                // Kept as a backup of the device, so it can be loaded by hand if the update fails.
                App.Settings.SaveHSSettings(HSDevice.Current.Name, DeviceMac, Texts.FirmwareUpdateTitle, data);
                StepDone(step);
            });
            reader.ProgressEventHandler += (sender, e) => WriteStepUpdate(step, $"{e.CurrentProgress}/{e.MaxProgress}");
        }

        private void LoadConfig()
        {
            var step = CurrentStep;
            var writer = new SettingsWriter(mSettingsBackup, success =>
            {
                if (success)
                {
                    StepDone(step);
                }
                else
                {
                    StepFailed(step);
                }
            });
            writer.ProgressEventHandler += (sender, e) => WriteStepUpdate(step, $"{e.CurrentProgress}/{e.MaxProgress}");
        }

        private void Upload(bool application)
        {
            var step = CurrentStep;
            mApi.BleWrapper.StartUpload(application);
            // The wrapper refuses without a firmware file or when the upload cannot start.
            if (!mApi.BleWrapper.IsUploading)
            {
                StepFailed(step);
            }
        }

        /// <summary>
        /// C250 restarts the device, which closes the connection; the step ends once the device is
        /// connected again (DeviceConnected).
        /// </summary>
        private void Reboot()
        {
            var step = CurrentStep;
            mReconnectCount = 0;
            if (!mApi.IsConnected)
            {
                DeviceConnectionError();
                return;
            }
            HSCommandQueue.Current.Enqueue(new HSCommand
            {
                Identifier = HSCommand.Reboot,
                ConnectionType = HSCommand.Connection.SET,
                DataReceived = response =>
                {
                    if (response == null)
                    {
                        StepFailed(step);
                    }
                }
            });
        }

        private void VerifyBootloader() =>
            Verify(HSCommand.FctBSLVer, response => HSDevice.Current.BlVersionResponse = response, () => !BootloaderUpdateNeeded);

        private void VerifyFirmware() =>
            Verify(HSCommand.Versions, response => HSDevice.Current.Version = string.Join(" ", response), () => !FirmwareUpdateNeeded);

        /// <summary>
        /// Reads the version back with the command and keeps it; the step succeeds when no update
        /// is needed any more.
        /// </summary>
        private void Verify(string command, Action<List<string>> keep, Func<bool> upToDate)
        {
            var step = CurrentStep;
            HSCommandQueue.Current.Enqueue(new HSCommand
            {
                Identifier = command,
                DataReceived = response =>
                {
                    if (response == null)
                    {
                        StepFailed(step);
                        return;
                    }
                    keep(response);
                    StepEnded(step, upToDate());
                },
                ErrorReceived = response => StepFailed(step)
            });
        }

        private void StepEnded(UpdateStep step, bool success)
        {
            if (success)
            {
                StepDone(step);
            }
            else
            {
                StepFailed(step);
            }
        }

        #endregion

        #region events

        private void UploadProgress(object sender, HSBleUploadEventArgs e)
        {
            if (e.Total > 0)
            {
                WriteStepUpdate(CurrentStep, $"{100L * e.Current / e.Total} %");
            }
        }

        private void UploadFinished(object sender, HSBleUploadEventArgs e)
        {
            UploadEnded(e.Finished);
        }

        private void UploadError(object sender, HSBleUploadEventArgs e)
        {
            UploadEnded(false);
        }

        /// <summary>
        /// A report that arrives after the upload step has ended is ignored.
        /// </summary>
        private void UploadEnded(bool success)
        {
            var step = CurrentStep;
            if (step?.Type == UpdateStep.StepType.BootloaderUpload || step?.Type == UpdateStep.StepType.FirmwareUpload)
            {
                StepEnded(step, success);
            }
        }

        /// <summary>
        /// During a reboot step the lost connection is expected and the device is connected again,
        /// up to ReconnectTries times; in any other step the update fails.
        /// </summary>
        private void DeviceConnectionError()
        {
            var step = CurrentStep;
            if (!IsRunning(step))
            {
                return;
            }
            if (!IsReboot(step) || mReconnectCount >= ReconnectTries)
            {
                StepFailed(step, Texts.UpdateStepConnectionFailed);
                return;
            }
            mReconnectCount++;
            WriteStepUpdate(step, Texts.UpdateStepReconnect);
            Task.Delay(ReconnectDelayMillis).ContinueWith(t =>
            {
                if (IsRunning(step))
                {
                    mApi.Connect();
                }
            });
        }

        /// <summary>
        /// After a reboot the protocol is opened again (CON) and the device unlocked with the
        /// password given before the update.
        /// </summary>
        private void DeviceConnected(HSBleDevice device)
        {
            var step = CurrentStep;
            if (!IsRunning(step) || !IsReboot(step))
            {
                return;
            }
            HSCommandQueue.Current.Dispose();
            HSDevice.Current.SendConCommand();
            if (!string.IsNullOrEmpty(PasswordBackup))
            {
                HSCommandQueue.Current.Enqueue(new HSCommand
                {
                    Identifier = HSCommand.Password,
                    Parameter = PasswordBackup.AddQuotes().GetParameter()
                });
            }
            StepDone(step);
        }

        #endregion

        private static bool IsRunning(UpdateStep step) => step != null && step.Progress == UpdateStep.TaskProgress.InProgress;

        private static bool IsReboot(UpdateStep step) => step.Type == UpdateStep.StepType.BootloaderReboot || step.Type == UpdateStep.StepType.FirmwareReboot;

        private static void WriteStepUpdate(UpdateStep step, string message)
        {
            Device.BeginInvokeOnMainThread(() => step?.WriteStepUpdate(message));
        }

        /// <summary>
        /// Step changes run on the main thread; a step that already ended is left alone, so late or
        /// repeated reports change nothing.
        /// </summary>
        private void StepDone(UpdateStep step)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                if (!IsRunning(step))
                {
                    return;
                }
                step.ActionFinished();
                if (UpdateSteps.Any(s => s.Progress == UpdateStep.TaskProgress.Pending))
                {
                    CallNext?.Invoke();
                }
                else
                {
                    mSettingsBackup = null;
                    UpdateSucceeded?.Invoke();
                }
            });
        }

        private void StepFailed(UpdateStep step, string message = null)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                if (!IsRunning(step))
                {
                    return;
                }
                step.ActionFailed();
                if (message != null)
                {
                    step.WriteStepUpdate(message);
                }
                UpdateFailed?.Invoke();
            });
        }
    }
}
