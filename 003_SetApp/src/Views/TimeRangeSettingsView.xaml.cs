/*
 * Shows four time-range radio buttons, keeps exactly one of them checked and mirrors that choice
 * into a TimeRangeSettingsViewModel used as the binding context. The constructor collects the
 * buttons and creates the view model. It then checks the button whose id matches the view model's
 * and copies the custom start and end dates from the current device's log filter. Every Checked
 * change on a button goes through one handler that enforces the single selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using SetApp.Protocol;
using SetApp.Controls;

using RadioButton = SetApp.Controls.RadioButton;


namespace SetApp.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TimeRangeSettingsView : ContentView
	{
        private readonly TimeRangeSettingsViewModel mViewModel;
        private readonly List<RadioButton> mTimeRangeButtons;
        
        public TimeRangeSettingsView ()
		{
            // Created before InitializeComponent so the change handler, which reads this list,
            // never meets a null list.
            mTimeRangeButtons = new List<RadioButton>();
            
            InitializeComponent ();

            // Filled only after InitializeComponent, which assigns the named button fields.
            mTimeRangeButtons.Add(mOneDayButton);
            mTimeRangeButtons.Add(mOneWeekButton);
            mTimeRangeButtons.Add(mOneMonthButton);
            mTimeRangeButtons.Add(mCustomButton);
            
            BindingContext = mViewModel = new TimeRangeSettingsViewModel();

            SetDefaultValue();
		}
        
        private void SetDefaultValue()
        {
            LogFilter Filter = HSDevice.Current.ProtocolReader.LogFilter;
            
            mTimeRangeButtons.ForEach(b => b.Checked = b.ButtonId == mViewModel.TimeRangeButtonId);

            mViewModel.CustomDateFrom = Filter.CustomDateStart;
            mViewModel.CustomDateTo = Filter.CustomDateEnd;
        }
        
        private void TimeRangeRadioButtonChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RadioButton TimeRangeButton = sender as RadioButton;
            if(TimeRangeButton == null)
                return;
            if(e.PropertyName.Equals("Checked"))
            {
                // Runs when the sender became checked, or when unchecking it left no button
                // checked. In that second case the sender is checked again, so the group never
                // ends with zero selections.
                if(!mTimeRangeButtons.Any(b => b.Checked) || TimeRangeButton.Checked)
                {
                    mTimeRangeButtons.ForEach(b => b.Checked = (b == TimeRangeButton));
                    // Still null until the constructor assigns the view model, so changes raised
                    // before then skip the id update.
                    if(mViewModel != null)
                    {
                        mViewModel.TimeRangeButtonId = TimeRangeButton.ButtonId;
                    }
                }
            }
        }
	}
}
