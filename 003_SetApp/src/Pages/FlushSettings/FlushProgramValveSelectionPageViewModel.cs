/*
 * Valve-selection popup view model that passes both bitmask strings unchanged to its base class
 * and adds one localized explanation text.
 */
using SetApp.Common;
using SetApp.Pages.BaseViewModels;


namespace SetApp.Pages.FlushSettings {
    public class FlushProgramValveSelectionPageViewModel : CheckBoxValveSelectionPopupPageViewModel {
        public FlushProgramValveSelectionPageViewModel(string valveBitmask,string flagsBitmask) : base(valveBitmask, flagsBitmask) { }
        public string ValveSelectBothExplanation {
            // Looked up again on each read, so the text follows whichever language
            // LangManager.Current holds at that moment.
            get { return LangManager.Current.GetLocal("flush_attr_valve_select_both_explanation"); }
        }
    }
}
