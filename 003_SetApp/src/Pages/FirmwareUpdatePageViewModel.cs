/*
 * Holds the bindable state of the firmware update page: texts, enable flags, visibility flags and
 * a message. Each value is kept in a backing field and written through SetValue. The
 * available-update text is the only computed value; its getter reads the update manager's current
 * state on every call.
 */
using Xamarin.Forms;
using SetApp.Common;
using SetApp.HS2BTLib;
using SetApp.Protocol;
using SetApp.Protocol.Commands;

namespace SetApp.Pages
{
    public partial class FirmwareUpdatePageViewModel : BaseViewModel
    {
        private string mUpdateAvailableText;
        private string mStartButtonText;
        private bool mStartButtonEnabled;
        private string mCancelButtonText;
        private bool mCancelButtonEnabled;
        private string mUpdateInformationHeader;
        private string mUpdateInformationDetail;
        private bool mUpdateStepsVisible;
        private bool mUpdateInformationTextVisible;
        private string mUpdateMessage;

        /// <summary>
        /// The stored text is returned only while the device is not up to date. Otherwise the
        /// getter returns the up-to-date text when device updates are enabled and an empty string
        /// when they are not, ignoring any value that was set.
        /// </summary>
        public string UpdateAvailableText
        {
            get
            {
                return HSBleApi.Current.UpdateManager.DeviceIsUpToDate ?
                    HSBleApi.Current.UpdateManager.DeviceUpdatesEnabled ?
                            Texts.UpdatePageUpToDate : ""
                        : mUpdateAvailableText;
            }
            // A value written here is shown only while the device is not up to date.
            set
            {
                SetValue(ref mUpdateAvailableText, value);
            }
        }

        public string StartButtonText
        {
            get
            {
                return mStartButtonText;
            }
            set
            {
                SetValue(ref mStartButtonText, value);
            }
        }

        public bool StartButtonEnabled
        {
            get
            {
                return mStartButtonEnabled;
            }
            set
            {
                SetValue(ref mStartButtonEnabled, value);
            }
        }

        public string CancelButtonText
        {
            get
            {
                return mCancelButtonText;
            }
            set
            {
                SetValue(ref mCancelButtonText, value);
            }
        }

        public bool CancelButtonEnabled
        {
            get
            {
                return mCancelButtonEnabled;
            }
            set
            {
                SetValue(ref mCancelButtonEnabled, value);
            }

        }

        public string UpdateInformationHeader
        {
            get
            {
                return mUpdateInformationHeader;
            }
            set
            {
                SetValue(ref mUpdateInformationHeader, value);
            }

        }

        public string UpdateInformationDetail
        {
            get
            {
                return mUpdateInformationDetail;
            }
            set
            {
                SetValue(ref mUpdateInformationDetail, value);
            }

        }

        /// <summary>
        /// Bindable color for the information text. It is green until set otherwise.
        /// </summary>
        public Color UpdateInformationTextColor
        {
            get
            {
                return mUpdateInformationTextColor;
            }
            set
            {
                SetValue(ref mUpdateInformationTextColor, value);
            }

        }

        /// <summary>
        /// Shows or hides the update steps. It is false until set.
        /// </summary>
        public bool UpdateStepsVisible
        {
            get
            {
                return mUpdateStepsVisible;
            }
            set
            {
                SetValue(ref mUpdateStepsVisible, value);
            }

        }

        public bool UpdateInformationTextVisible
        {
            get
            {
                return mUpdateInformationTextVisible;
            }
            set
            {
                SetValue(ref mUpdateInformationTextVisible, value);
            }

        }

        public string UpdateMessage
        {
            get
            {
                return mUpdateMessage;
            }
            set
            {
                SetValue(ref mUpdateMessage, value);
            }

        }

        /// <summary>
        /// Starts with the start button enabled and the information text green. Every other field
        /// keeps its default, null or false, until set.
        /// </summary>
        public FirmwareUpdatePageViewModel()
        {
            mStartButtonEnabled = true;
            mUpdateInformationTextColor = Color.Green;
        }

    }
}
