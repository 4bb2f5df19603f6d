/*
 * A popup that lets the user choose valves and a cold or warm water option, starting from a valve
 * bitmask string and a flags bitmask string. The constructor creates the view model, binds to it,
 * wires its close, cancel and finish commands and routes both checkbox events to it. When the page
 * appears, the view model resets to its defaults and flags bit 3 picks which radio button is
 * checked. Finishing queues a SET command for the valves and then one for the flags. The popup
 * closes with Ok only in the flags response.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Linq;
using SetApp.Controls;
using SetApp.Protocol.Commands;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RadioButton = SetApp.Controls.RadioButton;

namespace SetApp.Pages.DeviceSettings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ValveSelectionPage : TransparentPopupPage
    {
        private ValveSelectionPageViewModel mViewModel;

        /// <summary>
        /// Selection is matched by each button's ButtonId, not by its position in this list.
        /// </summary>
        private readonly List<RadioButton> mRadioButtons;

        public Action<List<string>> SetValvesAction { get; set; }

        public Action<List<string>> SetFlagsAction { get; set; }

		public ValveSelectionPage(string valveBitmask, string flagsBitmask)
        {
            mRadioButtons = new List<RadioButton>();

            InitializeComponent();

            // These adds must follow InitializeComponent, because the XAML-declared buttons do not
            // exist before it runs.
            mRadioButtons.Add(mColdWaterRadioButton);
            mRadioButtons.Add(mWarmWaterRadioButton);
            BindingContext = mViewModel = new ValveSelectionPageViewModel(valveBitmask, flagsBitmask);
            mViewModel.ClosePopupCommand = new Command(
                                    () => {
                                        Close(UiCloseResult.Cancel);
                                    }
                                );

            mViewModel.CancelCommand = new Command(
                () => {
                    Close(UiCloseResult.Cancel);
                }
            );

            mViewModel.FinishCommand = new Command(
                                        SaveAndClose
                                    );

            // Both checkboxes report to a single view model handler.
            mCheckBoxV1.CheckBoxCheckedChanged += mViewModel.CheckBoxChanged;
            mCheckBoxV2.CheckBoxCheckedChanged += mViewModel.CheckBoxChanged;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            SetDefaultValue();
        }

        private void SaveAndClose()
        {
	        var valvesdata = new List<string> { mViewModel.ValveBitmask };
	        var valves = new HSCommand {
		        Identifier = "14", ConnectionType = HSCommand.Connection.SET, Parameter = valvesdata, DataReceived = response => {
			        // The caller receives the same list that was sent, so it holds the valve mask
			        // as it was when the command was built.
			        SetValvesAction.Invoke(valvesdata);
		        }
	        };

	        // The valves command is queued before the flags command.
	        HSCommandQueue.Current.Enqueue(valves);

	        // reset the valve bit in the flags when it is set
	        if (mViewModel.FlagsBitmask.IsBitSet(3))
	        {
		        mViewModel.FlagsBitmask = mViewModel.FlagsBitmask.SetBit("1", false);
	        }

	        var flagsData = new List<string> { mViewModel.FlagsBitmask };
	        var flags = new HSCommand()
	        {
		        Identifier = "18",
		        ConnectionType = HSCommand.Connection.SET,
		        Parameter = flagsData,
		        DataReceived = response => {
			        // The flags callback runs before the popup closes.
			        SetFlagsAction.Invoke(flagsData);

			        // FIRST SET FLAG BITS THEN CLOSE DIALOG
			        Close(UiCloseResult.Ok, mViewModel.ValveBitmask);
		        }
	        };

	        HSCommandQueue.Current.Enqueue(flags);
        }

		private void SetDefaultValue()
        {
            mViewModel.SetDefaultValue();

			// If bit 3 of the flags is set, index 1 is selected; if it is clear, index 0 is
			// selected. Only the button whose ButtonId equals that index ends up checked.
			mViewModel.SelectedIndex = mViewModel.FlagsBitmask.IsBitSet(3) ? 1 : 0;
            mRadioButtons.ForEach(b => b.Checked = b.ButtonId == mViewModel.SelectedIndex);
        }

        private void OnRadioSelectionChanged(object sender, PropertyChangedEventArgs e)
        {
	        // Every property change other than Checked is ignored.
	        if (!(sender is RadioButton radioButton && e.PropertyName.Equals("Checked")))
	        {
		        return;
	        }

	        // This branch runs when a button becomes checked, or when unchecking leaves no button
	        // checked. In the second case the same button is checked again, so one button always
	        // stays selected.
	        if (!mRadioButtons.Any(b => b.Checked) || radioButton.Checked)
	        {
		        mRadioButtons.ForEach(b => b.Checked = b == radioButton);
		        // Checked changes raised before the constructor assigns the view model are not
		        // passed on to it.
		        if (mViewModel != null)
		        {
			        mViewModel.SelectedIndex = radioButton.ButtonId;
		        }
	        }
        }
    }
}
