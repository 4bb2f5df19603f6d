/*
 * Backs a two-valve choice whose result is stored as the base class's ValveBitmask string.
 * SetDefaultValue disables valve 2 and forces index 1 when IsValve2WarmWater is set, otherwise
 * derives the index from ValveBitmask. Each later SelectedIndex change writes the index back to
 * ValveBitmask through RadioButtonChanged.
 */
using SetApp.Pages.BaseViewModels;
using SetApp.Common;
using Xamarin.Forms;

namespace SetApp.Pages.FlushSettings
{
    public class TemperatureValveSelectionPageViewModel : BaseValveSelectionPopupPageViewModel
    {
        #region ViewModel implementation

		private int mSelectedIndex;
        private bool mIsValve2Enabled;

        #endregion

        public TemperatureValveSelectionPageViewModel(string valveBitmask, string flagsBitmask) : base(valveBitmask, flagsBitmask)
        {

        }

        #region Base implementation

        public override void SetDefaultValue()
        {
            // Base defaults are applied first, so the reads of IsValve2WarmWater and ValveBitmask
            // below see them.
            base.SetDefaultValue();

            IsValve2Enabled = !IsValve2WarmWater;

            if (IsValve2WarmWater)
            {
                SelectedIndex = 1;
                return;
            }

            // Only a parsed value of 2 selects valve 2, so "3" maps to 1, and a non-numeric
            // ValveBitmask makes int.Parse throw.
            SelectedIndex = int.Parse(ValveBitmask) == 2
                ? 2 : 1;
        }

        #endregion

        #region Public properties

        public string ValveTemperatureExplanation => LangManager.Current.GetLocal("flush_attr_valve_temperature_explanation");

        public string Valve1RadioButtonText => LangManager.Current.GetLocal("flush_attr_current_valve1");
        public string Valve2RadioButtonText => LangManager.Current.GetLocal("flush_attr_current_valve2");

        public bool IsValve2Enabled
        {
            get => mIsValve2Enabled;
            set => SetValue(ref mIsValve2Enabled, value);
        }

        public int SelectedIndex
        {
            get => mSelectedIndex;

            set
            {
                // Setting the same index returns early, so ValveBitmask is not rewritten.
                if (mSelectedIndex == value)
                    return;

                SetValue(ref mSelectedIndex, value);

                RadioButtonChanged();
            }
        }

        #endregion

        #region Public methods

        public void RadioButtonChanged()
        {
            // The index itself becomes the bitmask text, so index 2 gives "2".
            ValveBitmask = SelectedIndex.ToString();
        }

        #endregion

    }
}
