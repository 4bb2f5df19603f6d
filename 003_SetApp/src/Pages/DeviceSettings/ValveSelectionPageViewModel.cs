using SetApp.Common;
using SetApp.Pages.BaseViewModels;
using SetApp.Protocol.Commands;

namespace SetApp.Pages.DeviceSettings
{
    /// <summary>
    /// The valve check boxes of the flush program picker, plus the choice whether valve 2 carries
    /// cold or warm water.
    /// </summary>
    public class ValveSelectionPageViewModel : CheckBoxValveSelectionPopupPageViewModel
    {
        private int mSelectedIndex;

        public ValveSelectionPageViewModel(string valveBitmask, string flagsBitmask) : base(valveBitmask, flagsBitmask) { }

        /// <summary>
        /// ButtonId of the checked radio button: 0 cold water, 1 warm water, which sets flag bit 3.
        /// </summary>
        public int SelectedIndex
        {
            get => mSelectedIndex;
            set
            {
                SetValue(ref mSelectedIndex, value);
                FlagsBitmask = FlagsBitmask.SetBit("8", value == 1);
            }
        }

        public string ColdWaterRadioButtonText => LangManager.Current.GetLocal("flush_attr_valve2_cold_water");

        public string WarmWaterRadioButtonText => LangManager.Current.GetLocal("flush_attr_valve2_warm_water");

        public string WarmWaterExplanationText => LangManager.Current.GetLocal("flush_attr_valve2_warm_water_explanation");
    }
}
