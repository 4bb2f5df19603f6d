/*
 * Shows a popup for time-range settings whose buttons bind to a small view model. The page creates
 * the view model, makes it the binding context and gives it two commands. Apply calls
 * ApplyTempFilter on the current device's log filter and then closes with Ok. Cancel closes with
 * Cancel without calling it.
 */
using System.Windows.Input;
using Rg.Plugins.Popup.Pages;
using SetApp.Common;
using SetApp.Protocol;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SetApp.Pages.Extras
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TimeRangeSettingsPopupPage : TransparentPopupPage
    {
        private TimeRangeSettingsPopupPageViewModel mViewModel;

        public TimeRangeSettingsPopupPage()
        {
            InitializeComponent();

            // One instance serves as binding context and also holds the commands assigned below.
            BindingContext = mViewModel = new TimeRangeSettingsPopupPageViewModel();
            mViewModel.ApplyCommand = new Command(() =>
            {
                // The filter call runs before Close, so it happens before the popup reports Ok.
                HSDevice.Current.ProtocolReader.LogFilter.ApplyTempFilter();
                Close(UiCloseResult.Ok);
            });
            mViewModel.CancelCommand = new Command(() =>
            {
                Close(UiCloseResult.Cancel);
            });
        }
    }

    public class TimeRangeSettingsPopupPageViewModel : BaseViewModel
    {
        #region FIELDS ===============================================================================

        private ICommand mApplyCommand;
        private ICommand mCancelCommand;

        #endregion


        #region PROPERTIES ===========================================================================

        public ICommand ApplyCommand { get => mApplyCommand; set => SetValue(ref mApplyCommand, value); }
        public ICommand CancelCommand { get => mCancelCommand; set => SetValue(ref mCancelCommand, value); }

        /// <summary>
        /// Button captions come from the shared Texts values.
        /// </summary>
        public string ApplyText => Texts.Apply;
        public string CancelText => Texts.Cancel;

        #endregion
    }
}
