/*
 * Shows a valve-selection popup whose view model is built from two bitmask strings. The
 * constructor wires the close, cancel and finish commands to closing the popup, and sends both
 * checkbox change events to the view model. Close and cancel return Cancel with no value, while
 * finish returns Ok with the view model's valve bitmask.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SetApp.Pages.FlushSettings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FlushProgramValveSelectionPage : TransparentPopupPage
    {
        private readonly FlushProgramValveSelectionPageViewModel mViewModel;

        public FlushProgramValveSelectionPage(string valveBitmask, string flagsBitmask)
        {
            InitializeComponent();
            BindingContext = mViewModel = new FlushProgramValveSelectionPageViewModel(valveBitmask, flagsBitmask);

            mViewModel.ClosePopupCommand = new Command(() => { Close(UiCloseResult.Cancel); });
            mViewModel.CancelCommand = new Command(() => { Close(UiCloseResult.Cancel); });
            mViewModel.FinishCommand = new Command(() => { SaveAndClose(); });

            // Both checkboxes report changes to the same view model handler.
            mCheckBoxV1.CheckBoxCheckedChanged += mViewModel.CheckBoxChanged;
            mCheckBoxV2.CheckBoxCheckedChanged += mViewModel.CheckBoxChanged;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Defaults are reapplied every time the page appears, not only on first display.
            mViewModel.SetDefaultValue();
        }

        void SaveAndClose()
        {
            Close(UiCloseResult.Ok, mViewModel.ValveBitmask);
        }
    }
}
