/*
 * Shows a popup where the user picks one of two valves, with a view model built from the two
 * bitmask strings. Each time the page appears, the view model resets to its default and the radio
 * buttons are synced to its index. The selection handler keeps exactly one button checked and
 * passes that button's id back to the view model. Finish closes with Ok and the view model's
 * ValveBitmask, while close and cancel close with Cancel.
 */
using SetApp.Controls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RadioButton = SetApp.Controls.RadioButton;

namespace SetApp.Pages.FlushSettings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TemperatureValveSelectionPage : TransparentPopupPage
    {
        private readonly TemperatureValveSelectionPageViewModel mViewModel;
        private readonly List<RadioButton> mRadioButtons = new List<RadioButton>();

        public TemperatureValveSelectionPage(string valveBitmask, string flagsBitmask)
        {
            InitializeComponent();
            mRadioButtons.Add(mValve1RadioButton);
            mRadioButtons.Add(mValve2RadioButton);

            BindingContext = mViewModel = new TemperatureValveSelectionPageViewModel(valveBitmask, flagsBitmask);
            mViewModel.ClosePopupCommand = new Command(() =>
            {
                Close(UiCloseResult.Cancel);
            });
            mViewModel.CancelCommand = new Command(() =>
            {
                Close(UiCloseResult.Cancel);
            });
            mViewModel.FinishCommand = new Command(SaveAndClose);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            SetDefaultValue();
        }

        private void SetDefaultValue()
        {
            // The view model decides the default; the buttons are then matched to it by ButtonId.
            mViewModel.SetDefaultValue();
            mRadioButtons.ForEach(b => b.Checked = b.ButtonId == mViewModel.SelectedIndex);
        }

        private void OnRadioSelectionChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is RadioButton radioButton && e.PropertyName.Equals(nameof(RadioButton.Checked)))
            {
                // Unchecking the only checked button leaves none checked, so that button is
                // checked again. The nested Checked changes re-enter this handler, but they do
                // nothing there because they uncheck buttons while another stays checked.
                if (mRadioButtons.Any(b => b.Checked) is false || radioButton.Checked)
                {
                    mRadioButtons.ForEach(b => b.Checked = b == radioButton);
                    // mViewModel is null until the constructor assigns it, so changes raised
                    // before then skip this step.
                    if (mViewModel != null) mViewModel.SelectedIndex = radioButton.ButtonId;
                }
            }
        }

        private void SaveAndClose()
        {
            Close(UiCloseResult.Ok, mViewModel.ValveBitmask);
        }
    }
}
