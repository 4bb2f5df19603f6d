/*
 * Backs the time range picker for the protocol filter: localized labels for the options, a
 * selected button index and two custom dates. Whenever the index or either date is set,
 * DetermineTimeRange writes the matching choice into the Temp properties of the shared LogFilter
 * on HSDevice.Current.ProtocolReader. This class never sets FilterOption itself. The constructor
 * takes the index from the filter's current FilterOption, which already triggers one such write.
 */
using System;
using SetApp.Common;
using SetApp.Protocol;
namespace SetApp.Views
{
	public class TimeRangeSettingsViewModel : BaseViewModel
	{
        DateTime mCustomDateFrom;
        DateTime mCustomDateTo;
        int mTimeRangeButtonId;

        /// <summary>
        /// These labels are looked up once, when the view model is created. DateFrom and DateTo
        /// below ask LangManager again on every read.
        /// </summary>
        string mTimeRangeTitle = LangManager.Current.GetLocal("flush_protocols_filter_text");
        string mTimeRangeOneDay = LangManager.Current.GetLocal("flush_protocols_filter_option1");
        string mTimeRangeOneWeek = LangManager.Current.GetLocal("flush_protocols_filter_option2");
        string mTimeRangeOneMonth = LangManager.Current.GetLocal("flush_protocols_filter_option3");
        string mTimeRangeCustom = LangManager.Current.GetLocal("flush_protocols_filter_custom");

        public TimeRangeSettingsViewModel()
        {
            // The button index is the numeric value of the current option, and DetermineTimeRange
            // maps it back. Both dates are still default(DateTime) at this point, so if the value
            // is 3 that default is written into the temporary custom range.
            TimeRangeButtonId = (int)HSDevice.Current.ProtocolReader.LogFilter.FilterOption;
        }

        public string TimeRangeTitle
        {
            get { return mTimeRangeTitle; }
            set { SetValue(ref mTimeRangeTitle, value); }
        }

        public string TimeRangeOneDay
        {
            get { return mTimeRangeOneDay; }
            set { SetValue(ref mTimeRangeOneDay, value); }
        }
        
        public string TimeRangeOneWeek
        {
            get { return mTimeRangeOneWeek; }
            set { SetValue(ref mTimeRangeOneWeek, value); }
        }
        
        public string TimeRangeOneMonth
        {
            get { return mTimeRangeOneMonth; }
            set { SetValue(ref mTimeRangeOneMonth, value); }
        }
        
        public string TimeRangeCustom
        {
            get { return mTimeRangeCustom; }
            set { SetValue(ref mTimeRangeCustom, value); }
        }

        public string DateFrom
        {
            get
            {
                return LangManager.Current.GetLocal("flush_protocols_from");
            }
        }
        
        public string DateTo
        {
            get
            {
                return LangManager.Current.GetLocal("flush_protocols_to");
            }
        }

        public DateTime CustomDateFrom
        {
            get
            {
                return mCustomDateFrom;
            }
            set
            {
                SetValue(ref mCustomDateFrom, value);
                DetermineTimeRange();
            }
        }

		public DateTime CustomDateTo
		{
			get
			{
                return mCustomDateTo;
			}
			set
			{
                SetValue(ref mCustomDateTo, value);
				DetermineTimeRange();
			}
		}
        
        public int TimeRangeButtonId{
            get
            {
                return mTimeRangeButtonId;
            }set{
            
                SetValue(ref mTimeRangeButtonId , value);
                DetermineTimeRange();
            }
        }
        
        void DetermineTimeRange()
        {
            var f = HSDevice.Current.ProtocolReader.LogFilter;

            // Indices other than 0 to 3 leave the filter unchanged. Dates are copied only for
            // index 3, so changing a date while a preset is selected has no effect until Custom is
            // chosen, and then the latest dates are taken.
            switch (TimeRangeButtonId)
            {
                case 0:
                    f.TempFilterOption = LogFilter.FilterOptions.LastDay;
                    break;
                case 1:
                    f.TempFilterOption = LogFilter.FilterOptions.LastWeek;
                    break;
                case 2:
                    f.TempFilterOption = LogFilter.FilterOptions.LastMonth;
                    break;
                case 3:
                    f.TempCustomDateStart = CustomDateFrom;
                    f.TempCustomDateEnd = CustomDateTo;
                    f.TempFilterOption = LogFilter.FilterOptions.Custom;
                    break;
            }
        }
	}
}
