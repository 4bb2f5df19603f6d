/*
 * Keeps a log time filter as committed settings plus temporary copies that are edited first and
 * then applied, and turns the chosen option into start and end timestamps. Reset and
 * ApplyTempFilter copy settings, then call UpdateTimeRange, which computes the range, stores both
 * stamps and raises TimeRangeChanged.
 */
using System;

using SetApp.Protocol.Commands;

namespace SetApp.Protocol
{
	public class LogFilter
	{
		public LogFilter()
		{
			// Both the committed and temporary values start as a custom range covering the three
			// months up to today.
			Reset();
		}
		public EventHandler TimeRangeChanged { get; set; }

		public FilterOptions FilterOption { get; set; }
		public FilterOptions TempFilterOption { get; set; }

		public long StartTimeStamp { get; set; }
		public long EndTimeStamp { get; set; }

		public DateTime CustomDateStart { get; set; }
		public DateTime TempCustomDateStart { get; set; }

		public DateTime CustomDateEnd { get; set; }
		public DateTime TempCustomDateEnd { get; set; }

		public enum FilterOptions
		{
			LastDay,
			LastWeek,
			LastMonth,
			Custom
		}

		public void Reset()
		{
			CustomDateStart = DateTime.Today;
			CustomDateEnd = DateTime.Today;

			CustomDateStart = CustomDateStart.AddMonths(-3);

			FilterOption = FilterOptions.Custom;

			TempCustomDateStart = CustomDateStart;
			TempCustomDateEnd = CustomDateEnd;
			TempFilterOption = FilterOption;

			UpdateTimeRange();
		}

		public void ApplyTempFilter()
		{
			FilterOption = TempFilterOption;

			// Custom dates are copied only for the custom option, so preset options ignore them.
			if (FilterOption == FilterOptions.Custom)
			{
				CustomDateStart = TempCustomDateStart;
				CustomDateEnd = TempCustomDateEnd;
			}

			UpdateTimeRange();
		}

		internal void UpdateTimeRange()
		{
			DateTime endTime = DateTime.Now;
			DateTime startTime;

			switch (FilterOption)
			{
				case FilterOptions.LastDay:
					startTime = DateTime.Now.AddDays(-1);
					break;

				case FilterOptions.LastWeek:
					// The week and month presets start at midnight, while LastDay counts back from
					// the current moment.
					startTime = DateTime.Now.Date.AddDays(-7);
					break;

				case FilterOptions.LastMonth:
					startTime = DateTime.Now.Date.AddMonths(-1);
					break;

				default:
					// Custom Range
					startTime = CustomDateStart;
					// Moves the end to the last second of the end day, so an end date of day D
					// gives 23:59:59 on day D.
					endTime = CustomDateEnd.AddDays(1).AddSeconds(-1);
					break;
			}

			SetTimeRange(startTime, endTime);

			// Raised only after both stamps are stored, so handlers read the new range.
			TimeRangeChanged?.Invoke(this, EventArgs.Empty);
		}

		private void SetTimeRange(DateTime start, DateTime end)
		{
			long startStamp = 0;
			// If the returned text isn't a valid long, TryParse leaves the stamp at zero.
			long.TryParse(start.GetPOTSeconds(), out startStamp);

			long endStamp = 0;
			long.TryParse(end.GetPOTSeconds(), out endStamp);

			StartTimeStamp = startStamp;
			EndTimeStamp = endStamp;
		}
	}
}
