/*
 * Represents one step of an update sequence: it wraps an action, tracks a progress state and a
 * status message, and raises PropertyChanged when either changes so a bound view can refresh. A
 * new step starts as Skip with an empty message. InvokeAction records the step as
 * UpdateManager.CurrentStep, marks it InProgress, writes a preparing message and runs the action.
 * InvokeAction never sets Done or Failed itself, so ActionFinished or ActionFailed must be called
 * afterwards. Messages go through the WriteStepUpdate delegate, which by default sets
 * UpdateMessage.
 */
using System;
using System.ComponentModel;

namespace SetApp.Common
{
    class UpdateStep : INotifyPropertyChanged
    {
        internal enum TaskProgress
        {
            Pending,
            InProgress,
            Done,
            Failed,
            Skip
        }
        internal enum StepType
        {
            ConfigSave,
            ConfigLoad,
            FirmwareUpload,
            FirmwareReboot,
            FirmwareVerify,
            BootloaderUpload,
            BootloaderReboot,
            BootloaderVerify
        }

        private string mUpdateMessage;
        private readonly Action mAction;
        private TaskProgress mProgress;

        /// <summary>
        /// Being a field, this delegate can be reassigned; a replacement that does not set
        /// UpdateMessage leaves that property unchanged.
        /// </summary>
        internal Action<string> WriteStepUpdate;

        internal string UpdateMessage
        {
            get => mUpdateMessage;
            set
            {
                mUpdateMessage = value;
                OnPropertyChanged(nameof(UpdateMessage));
            }
        }
        internal StepType Type { get; }
        internal TaskProgress Progress
        {
            get => mProgress;
            set
            {
                mProgress = value;
                OnPropertyChanged(nameof(Progress));
            }
        }


        public UpdateStep(StepType type, Action action)
        {
            Type = type;
            mAction = action;

            // Skip is the initial state, so a step that is never invoked stays Skip rather than
            // Pending.
            Progress = TaskProgress.Skip;
            UpdateMessage = "";
            WriteStepUpdate = (message) =>
            {
                UpdateMessage = message;
            };
        }

        public string Name
        {
            get
            {
                // Both reboot types share one text, and any type not listed yields an empty name.
                switch (Type)
                {
                    case StepType.ConfigSave: return Texts.SettingsSave;
                    case StepType.ConfigLoad: return Texts.SettingsLoad;
                    case StepType.FirmwareUpload: return Texts.UpdateStepUploadFirmware;
                    case StepType.FirmwareReboot:
                    case StepType.BootloaderReboot: return Texts.UpdateStepRebootDevice;
                    case StepType.FirmwareVerify: return Texts.UpdateStepVerifyFirmware;
                    case StepType.BootloaderUpload: return Texts.UpdateStepUploadBootloader;
                    case StepType.BootloaderVerify: return Texts.UpdateStepVerifyBootloader;
                    default: return string.Empty;
                }
            }
        }

        public void InvokeAction()
        {
            // The step is recorded as current before its action runs.
            UpdateManager.CurrentStep = this;
            Progress = TaskProgress.InProgress;

            WriteStepUpdate(Texts.UpdateStepPrepare);
            mAction();
        }

        internal void ActionFinished()
        {
            // The message is cleared before the state becomes Done, so a finished step shows no
            // leftover preparing text.
            WriteStepUpdate(string.Empty);
            Progress = TaskProgress.Done;
        }

        internal void ActionFailed()
        {
            WriteStepUpdate(Texts.UpdateStepFailed);
            Progress = TaskProgress.Failed;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
