/*
 * Static extension helpers for a space-separated text protocol and for showing its values. Replies
 * are cut into token lists (GetParameter, GetCommandKey, GetError), and single fields are read by
 * position with GetNumber or GetText. Device timestamps count seconds from 1.1.2000 and are
 * shifted by one hour using the Europe/Zurich daylight-saving rules, but only when
 * HSDevice.Current reports daylight saving. Raw fields are turned into localized strings for
 * durations, intervals, temperatures, volumes, valves and whole flush programs, and error replies
 * become messages. Outgoing strings are split into 20-character chunks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SetApp.Common;

namespace SetApp.Protocol.Commands
{
	public static class HSCommandExtensions
	{
		/// <summary>
		/// Used only to ask whether a date falls in summer time or in the repeated autumn hour; no
		/// conversion between zones is done with it.
		/// </summary>
		static readonly TimeZoneInfo
			sEuropeTimeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById( "Europe/Zurich" );

		/// <summary>
		/// Epoch of every device timestamp: all POT conversions add or subtract seconds from this
		/// date, so 86400 stands for 2.1.2000 00:00 before any daylight-saving shift.
		/// </summary>
		public static readonly DateTime HsPointNullTime = new DateTime( 2000, 1, 1 );

		/// <summary>
		/// Markers looked for in reply text: GetParameter drops everything up to and including VAL
		/// or NAK, and GetCommandKey drops everything up to CMD; a quote pair marks one token that
		/// may hold spaces.
		/// </summary>
		static readonly string
			keyCommand                  = "CMD",
			keyValue                    = "VAL",
			keyNAK                      = "NAK",
			keyQuote                    = "\"";

		/// <summary>
		/// Lengths used by the Remove calls so that the marker itself is cut off along with the
		/// text before it.
		/// </summary>
		static readonly int
			keyCommandLength            = keyCommand.Length,
			keyValueLength              = keyValue.Length,
			keyNAKLength                = keyNAK.Length,
			keyQuoteLength              = keyQuote.Length;

		/// <summary>
		/// Largest piece that GetChunks produces.
		/// </summary>
		static readonly int
			HSProtocolWriteChunkSize = 20;

		/// <summary>
		/// Turns a flag into a single bit: true with bit 1 gives 2, false always gives 0;
		/// GetVolText and GetTempText build two-bit selectors this way.
		/// </summary>
		internal static int ToInt( this bool value, int bit = 0 ) => value ? 1 << bit : 0;
		/// <summary>
		/// Returns a new list and leaves the input untouched; null gives an empty list, so callers
		/// can enumerate the result without a null check.
		/// </summary>
		internal static List<string> AddQuotes( this List<string> list )
		{
			var l = new List<string>();
			if( list == null )
				return l;

			foreach( var e in list )
				l.Add(e.AddQuotes());

			return l;
		}
		/// <summary>
		/// Wraps the text only when it holds a space: "a b" becomes "\"a b\"" and "ab" stays as is.
		/// This matches the single quoted span that GetParameter keeps together when it splits on
		/// spaces.
		/// </summary>
		internal static string AddQuotes( this string text )
		{
			return text.Contains( " " ) ? $"{keyQuote}{text}{keyQuote}" : text;
		}
		/// <summary>
		/// With an index, the element at that position is returned unchecked, and a position past
		/// the end gives an empty string. Without one (-1), the first element that parses as long
		/// is returned: ["VAL","12","x"] gives "12". Null, or no numeric element, gives an empty
		/// string.
		/// </summary>
		internal static string GetNumber( this List<string> list, int index = -1 )
		{
			if( list == null )
				return string.Empty;

			if( index != -1 )
				return index >= list.Count ? string.Empty : list.ElementAt( index );

			foreach( var s in list )
				if( long.TryParse( s, out _ ) )
					return s;

			return string.Empty;
		}
		/// <summary>
		/// Parses as long, so a non-numeric value throws: "41" gives "42", and "41" with offset -2
		/// gives "39".
		/// </summary>
		internal static string Inc( this String value, long offset = 1 ) => ( long.Parse( value ) + offset ).ToString();

		/// <summary>
		/// Same index rule as GetNumber, but by default it returns the first element whatever it
		/// holds, numeric or not.
		/// </summary>
		internal static string GetText( this List<string> list, int index = -1 )
		{
			if( list == null )
				return string.Empty;

			if( index != -1 )
				return index >= list.Count ? string.Empty : list.ElementAt( index );

			foreach( string s in list )
				return s;

			return string.Empty;
		}

		/// <summary>
		/// The number comes from GetNumber, so by default the first numeric token is tested; a
		/// missing or non-numeric token gives false.
		/// </summary>
		internal static bool IsBitSet( this List<string> list, int bit = 0, int index = -1 ) =>
			GetNumber( list, index ).IsBitSet( bit );

		internal static bool IsBitSet( this int value, int bit = 0 ) => value.ToString().IsBitSet( bit );

		/// <summary>
		/// A value that does not parse as int is reported as not set. Shift binds tighter than
		/// &amp;, so "6" with bit 1 tests 6 &amp; 2 and gives true, while bit 0 tests 6 &amp; 1 and
		/// gives false.
		/// </summary>
		public static bool IsBitSet( this string value, int bit = 0 )
		{
			if( !int.TryParse( value, out int i ) )
				return false;

			return ( i & 1 << bit ) != 0;
		}

		/// <summary>
		/// The flag is turned into an int and then into a string, and the final overload treats
		/// that string as set when bit 0 is on, so "1" and "3" mean set.
		/// </summary>
		public static string SetBit( this string currentBits, string selectedBits, bool set ) => currentBits.SetBit( selectedBits, set.ToInt() );

		public static string SetBit( this string currentBits, string selectedBits, int set ) => currentBits.SetBit( selectedBits, set.ToString() );

		/// <summary>
		/// Both masks are parsed with int.Parse and throw when not numeric: "5" with "2" and set
		/// gives "7", and "7" with "2" and clear gives "5".
		/// </summary>
		public static string SetBit( this string currentBits, string selectedBits, string set ) =>
			SetBitmask( int.Parse( currentBits ), int.Parse( selectedBits ), set.IsBitSet() ).ToString();

		/// <summary>
		/// Setting ORs the selected bits in, and clearing ANDs with their complement; bits outside
		/// selectedBits are kept.
		/// </summary>
		public static int SetBitmask( this int currentBits, int selectedBits, bool set )
		{
			return set ? currentBits | selectedBits : currentBits & ~selectedBits;
		}

		internal static string GetPOTDate( this List<string> list, int index = -1 ) =>
			GetPOTDate( GetNumber( list, index ) );

		/// <summary>
		/// A missing or non-numeric value gives a dashed placeholder. Otherwise the seconds are
		/// added to the epoch, shifted for display, and printed in the current culture's short date
		/// format.
		/// </summary>
		internal static string GetPOTDate( this string value )
		{
			// timestamp from HS point has no DST, it's just plain 1.1.2000 00:00:00 + value
			if( !long.TryParse( value, out long timestamp ) )
				return "--.--.----";

			DateTime dt = HsPointNullTime.AddSeconds( timestamp ).ToDisplayTime();

			return dt.ToShortDateString();
		}

		/// <summary>
		/// Same conversion as GetPOTDate, but it returns the DateTime instead of text.
		/// </summary>
		internal static DateTime PotTimeStampToDateTime( this long potTimeStamp )
		{
			return HsPointNullTime.AddSeconds( potTimeStamp ).ToDisplayTime();
		}
		
		internal static string GetPOTTime( this List<string> list, int index = -1 ) =>
			GetPOTTime( GetNumber( list, index ) );

		/// <summary>
		/// Same path as GetPOTDate, but it prints the current culture's long time format; a missing
		/// value gives a dashed placeholder.
		/// </summary>
		internal static string GetPOTTime( this string value )
		{
			// timestamp from HS point has no DST, it's just plain 1.1.2000 00:00:00 + value
			if( !long.TryParse( value, out long timestamp ) )
				return "--:--:--";

			DateTime dt = HsPointNullTime.AddSeconds( timestamp ).ToDisplayTime();

			return dt.ToLongTimeString();
		}

		/// <summary>
		/// Inverse of the POT conversions. With toHsTime, a summer date on a daylight-saving device
		/// first loses an hour, so a display time of 12:00 is counted as 11:00. The cast drops
		/// fractional seconds.
		/// </summary>
		internal static string GetPOTSeconds( this DateTime value, bool toHsTime = true )
		{
			long	secs = (long)( toHsTime ? value.ToHsTime().Subtract( HsPointNullTime ) : value.Subtract( HsPointNullTime ) ).TotalSeconds;

			return secs.ToString();
		}

		/// <summary>
		/// Nothing changes when there is no current device, or when the device does not use
		/// daylight saving.
		/// </summary>
		internal static DateTime ToHsTime( this DateTime dateTime )
		{
			// --> we always need to take a winter time date for the hot spot in DST, so we subtract an hour
			if( HSDevice.Current != null )
			{
				if( HSDevice.Current.HasDaylightSaving && IsHsDaylightSavingTime( dateTime ) )
					dateTime = dateTime.AddHours( -1.0);
			}
							
			return dateTime;
		}

		/// <summary>
		/// Adds the summer hour only when the device uses daylight saving, the date is in the
		/// Zurich summer period, and the time is not in the repeated autumn hour. Ambiguous times
		/// are returned unchanged.
		/// </summary>
		internal static DateTime ToDisplayTime( this DateTime dateTime )
		{
			if( HSDevice.Current != null && 
			    HSDevice.Current.HasDaylightSaving &&
			    IsHsDaylightSavingTime( dateTime ) && 
			    !dateTime.IsAmbiguousTime() )
			{
				dateTime = dateTime.AddHours( 1 );
			}
			
			return dateTime;
		}

		/// <summary>
		/// Milliseconds are dropped by the rebuild. The result is true only for the hour that
		/// occurs twice when the clocks go back.
		/// </summary>
		internal static bool IsAmbiguousTime( this DateTime dateTime )
		{
			// make a dateTime out of it, but as DateTimeKind.Unspecified, since the passed dateTime is local time
			var dt = new DateTime ( dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute,
									dateTime.Second, DateTimeKind.Unspecified );
			return sEuropeTimeZoneInfo.IsAmbiguousTime( dt );
		}

		/// <summary>
		/// True for dates inside the Zurich summer period, judged on the wall-clock value given.
		/// </summary>
		internal static bool IsHsDaylightSavingTime( this DateTime dateTime )
		{
			// make a dateTime out of it, but as DateTimeKind.Unspecified, since the passed dateTime is local time
			var dt = new DateTime ( dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute,
									dateTime.Second, DateTimeKind.Unspecified );
			return sEuropeTimeZoneInfo.IsDaylightSavingTime( dt );
		}

		/// <summary>
		/// The value counts minutes by default and is shown as hours:minutes plus a localized unit,
		/// so 605 gives "10:05 " followed by the unit. With IncludeSeconds it counts seconds, so
		/// 3725 gives "01:02:05". A non-numeric value throws.
		/// </summary>
		internal static string GetTime( this String minutes, bool IncludeSeconds = false )
		{
			int min = Int32.Parse( minutes );
			if( IncludeSeconds )
			{
				int hr = min / 3600;
				min -= hr * 3600;
				int mi = min / 60;
				int se = min % 60;

				return string.Format( "{0:00}:{1:00}:{2:00}", hr, mi, se );
			}

			int shr = min / 60;
			int smi = min % 60;

			return string.Format( "{0:00}:{1:00} {2}", shr, smi, LangManager.Current.GetLocal( "unit_time" ) );
		}

		/// <summary>
		/// A value that does not parse gives "n/a". Without units, hours come from TotalHours and
		/// can exceed 24, so 90061 gives "25:01:01". With units, zero parts are left out, so 3725
		/// gives "1h 2min 5s" and 0 gives an empty string.
		/// </summary>
		internal static string ToTimespanString( this string seconds, bool showUnit = true, bool includeSeconds = true )
		{
			if( !int.TryParse( seconds, out int sec ) )
				return "n/a";

			TimeSpan timeSpan = TimeSpan.FromSeconds( sec );
			if( !showUnit )
			{
				if( !includeSeconds )
					return $"{(int)timeSpan.TotalHours:d2}:{timeSpan.Minutes:d2}";

				return $"{(int)timeSpan.TotalHours:d2}:{timeSpan.Minutes:d2}:{timeSpan.Seconds:d2}";
			}

			string
				minFormat = @"%m'min '",
				secFormat = @"%s's'";

			var  t = string.Empty;
			t += (timeSpan.TotalHours >= 1 ? $"{(int)timeSpan.TotalHours}h " : string.Empty);
			t += (timeSpan.Minutes > 0 ? timeSpan.ToString( minFormat ) : string.Empty);
			// The single & evaluates both sides, which on two bools gives the same result as &&.
			t += ((timeSpan.Seconds > 0 & includeSeconds) ? timeSpan.ToString( secFormat ) : string.Empty);

			return t;
		}


		/// <summary>
		/// Int32.Parse throws on an empty or non-numeric string.
		/// </summary>
		internal static string GetDuration( this String duration, bool HasSeconds = false, bool ShowUnit = false )
		{
			return GetDuration( Int32.Parse( duration ), HasSeconds, ShowUnit );
		}

		/// <summary>
		/// Without HasSeconds the input is minutes and is scaled to seconds first, so 125 gives
		/// "02:05". With units, a zero part and the separators next to it are dropped: 3605 seconds
		/// gives hr 1, mi 0, se 5, and prints "1h5s". A value of 0 gives an empty string.
		/// </summary>
		internal static string GetDuration( this int val, bool HasSeconds = false, bool ShowUnit = false )
		{
			if( !HasSeconds )
				val *= 60;

			int hr = val / 3600;
			val -= hr * 3600;
			int mi = val / 60;
			int se = val % 60;

			if( !ShowUnit )
				return string.Format( "{0:00}:{1:00}", hr, mi ) + (HasSeconds ? string.Format( ":{0:00}", se ) : "");

			return string.Format( "{0}{1}{2}{3}{4}",
				hr != 0 ? hr + "h" : "",
				hr != 0 && mi != 0 ? " : " : "",
				mi != 0 ? mi + "min" : "",
				mi != 0 && se != 0 ? " : " : "",
				se != 0 ? se + "s" : ""
			);
		}


		/// <summary>
		/// Formats the hours as text and reuses the string overload.
		/// </summary>
		internal static string GetInterval( this int hours, bool ShowUnit = false ) =>
			String.Format( "{0}", hours ).GetInterval( ShowUnit );

		/// <summary>
		/// Splits hours into days and remaining hours: 51 gives 2 days and 3 hours. ShowUnit
		/// chooses the compact form "2d : 3h". Without it, localized words are used, with the
		/// singular key for exactly one day. Zero gives "0h" or "0" followed by the hour word.
		/// </summary>
		internal static string GetInterval( this String hours, bool ShowUnit = false )
		{
			int val = Int32.Parse( hours );
			int days = val / 24;
			int hrs = val % 24;

			if( days == 0 )
			{
				if( !ShowUnit )
					return string.Format( "{0} {1}", hrs, LangManager.Current.GetLocal( "time_unit_hr" ) );

				return string.Format( "{0}h", hrs );
			}

			if( hrs == 0 )
			{
				if( !ShowUnit )
					return string.Format( "{0} {1}", days, LangManager.Current.GetLocal( days != 1 ? "time_unit_days" : "time_unit_day" ) );

				return string.Format( "{0}d", days );
			}

			if( !ShowUnit )
			{
				return string.Format( "{0} {1} & {2} {3}", days, LangManager.Current.GetLocal( days != 1 ? "time_unit_days" : "time_unit_day" ),
					hrs, LangManager.Current.GetLocal( "time_unit_hr" ) );
			}

			return string.Format( "{0}d : {1}h", days, hrs );
		}

		/// <summary>
		/// Bits 0 to 6 each stand for one localized weekday, and each set bit adds the first two
		/// characters of its name; "5" sets bits 0 and 2 and gives two abbreviations joined by ",
		/// ". A non-numeric mask gives an empty string. The code expects each localized name to be
		/// at least two characters long.
		/// </summary>
		internal static string GetWeekdays( this string bitmask )
		{
			string result = String.Empty;
			for( int i = 0; i < 7; i++ )
			{
				if( !bitmask.IsBitSet( i ) )
					continue;

				var d = LangManager.Current.GetLocal( "flush_attr_weekdays_" + i );
				if( !string.IsNullOrEmpty( result ) )
					result += ", ";
				result += d.Substring( 0, 2 );
			}

			return result;
		}


		internal static string GetTemp( this List<string> list, int index = -1, bool withoutUnit = false ) =>
			GetTemp( GetNumber( list, index ), withoutUnit );

		/// <summary>
		/// Values are tenths of a degree: "215" gives "21.5 °C", with the decimal separator of the
		/// current culture. A non-numeric value counts as 0, and withoutUnit still leaves a
		/// trailing space.
		/// </summary>
		internal static string GetTemp( this String value, bool withoutUnit = false )
		{
			int.TryParse( value, out var t );
			return string.Format( "{0:F1} {1}", t / 10f, withoutUnit ? "" : "°C" );
		}


		internal static string GetVolume( this List<string> list, int index = -1, bool withoutUnit = false ) =>
			GetVolume( GetNumber( list, index ), withoutUnit );

		/// <summary>
		/// Values are tenths of a litre, shown with group separators: "12345" gives "1,234.5 l" in
		/// an English culture. A non-numeric value shows as 0.0.
		/// </summary>
		internal static string GetVolume( this String value, bool withoutUnit = false )
		{
			int.TryParse( value, out var t );
			return String.Format( "{0:N1} {1}", t / 10f, withoutUnit ? "" : "l" );
		}


		/// <summary>
		/// The type is chosen from the pair of start and stop conditions: 0/0 is Interval, 0/4
		/// Consumption, 1/0 Time, 1/1 Volume and 2/2 Temperature; any other pair, or a missing
		/// field, is None. The offset lets the same layout be read from a list with extra leading
		/// tokens, as GetParameterText does with offset 1.
		/// </summary>
		internal static HSCommand.FlushProgramType GetFlushProgramType( this List<string> list, int startConditionOffset = 0 )
		{
			var s = GetFlushProgramStartCondition( list, startConditionOffset );
			var e = GetFlushProgramStopCondition( list, startConditionOffset );

			switch( s )
			{
				case "0" when e.Equals( "0" ):
					return HSCommand.FlushProgramType.Interval;
				case "0" when e.Equals( "4" ):
					return HSCommand.FlushProgramType.Consumption;
				case "1" when e.Equals( "0" ):
					return HSCommand.FlushProgramType.Time;
				case "1" when e.Equals( "1" ):
					return HSCommand.FlushProgramType.Volume;
				case "2" when e.Equals( "2" ):
					return HSCommand.FlushProgramType.Temperature;
			}

			return HSCommand.FlushProgramType.None;
		}


		/// <summary>
		/// The start condition sits at position 2 plus the offset and is returned as it stands,
		/// even when it is not numeric.
		/// </summary>
		internal static string GetFlushProgramStartCondition( this List<string> list, int offset = 0 ) =>
			list.GetNumber( 2 + offset );

		/// <summary>
		/// The stop field moves with the start condition: a start of "2" puts it at position 7 plus
		/// the offset, and any other start puts it at 5 plus the offset.
		/// </summary>
		internal static string GetFlushProgramStopCondition( this List<string> list, int offset = 0 )
		{
			string startCondition = list.GetFlushProgramStartCondition( offset );
			if( startCondition.Equals( "2" ) )
				return list.GetNumber( 7 + offset );

			return list.GetNumber( 5 + offset );
		}


		/// <summary>
		/// Position 1 holds the valve bitmask and must parse as int, or the result is "n/a". The
		/// result reads "title | valves | subtitle", and each type reads its own positions. A None
		/// program keeps an empty title and subtitle and gives " | valves | ".
		/// </summary>
		internal static string GetProgramText( this List<string> data )
		{
			var t = data.GetFlushProgramType();
			if( !int.TryParse( data.GetNumber( 1 ), out var tVal ) )
				return "n/a";

			string title    = string.Empty;
			string subtitle = string.Empty;

			switch( t )
			{
				case HSCommand.FlushProgramType.Time:
					title = LangManager.Current.GetLocal( "flush_program_mode_time" );
					// Position 6 is a duration in seconds, position 4 a time in minutes (GetTime),
					// and position 3 the weekday bitmask.
					subtitle += data.GetNumber( 6 ).GetDuration( true, true );
					subtitle += " | " + data.GetNumber( 4 ).GetTime();
					subtitle += " | " + data.GetNumber( 3 ).GetWeekdays();
					break;
				case HSCommand.FlushProgramType.Interval:
					title = LangManager.Current.GetLocal( "flush_program_mode_interval" );
					subtitle += data.GetNumber( 6 ).GetDuration( true, true );
					subtitle += " | " + data.GetNumber( 4 ).GetTime();
					// For interval programs, position 3 holds hours rather than a weekday mask.
					subtitle += " | " + data.GetNumber( 3 ).GetInterval( true );
					break;
				case HSCommand.FlushProgramType.Temperature:
					title = LangManager.Current.GetLocal( "flush_program_mode_temp" );
					// Temperature programs use a longer layout: positions 6 and 8 are the start
					// and stop temperatures, 10 the routine interval in hours, and 11 the routine
					// duration in seconds.
					subtitle += data.GetNumber( 6 ).GetTemp();
					subtitle += " - " + data.GetNumber( 8 ).GetTemp();
					subtitle += " | " + data.GetNumber( 10 ).GetInterval( true );
					subtitle += " | " + data.GetNumber( 11 ).GetDuration( true, true );
					break;
				case HSCommand.FlushProgramType.Volume:
					title = LangManager.Current.GetLocal( "flush_program_mode_vol" );
					subtitle += data.GetNumber( 6 ).GetVolume();
					subtitle += " | " + data.GetNumber( 4 ).GetTime();
					subtitle += " | " + data.GetNumber( 3 ).GetWeekdays();
					break;
				case HSCommand.FlushProgramType.Consumption:
					title = LangManager.Current.GetLocal( "flush_program_mode_consumption" );
					// Plain assignment here instead of +=; subtitle is still empty at this point,
					// so the result is the same.
					subtitle = data.GetNumber( 6 ).GetVolume();
					subtitle += " | " + data.GetNumber( 4 ).GetTime();
					break;
			}

			return string.Format( "{0} | {1} | {2}", title, tVal.GetValveText(), subtitle );
		}

		/// <summary>
		/// Builds one "label;value" line per field, each ending in a newline, so the text can be
		/// split into rows and columns. A None program gives an empty string. Some positions differ
		/// from GetProgramText: temperature programs also read 9 as the maximum duration and 5 as
		/// the allowed-until time.
		/// </summary>
		internal static string GetProgramAllDetails( this List<string> data )
		{
			var t = data.GetFlushProgramType();
			if( !int.TryParse( data.GetNumber( 1 ), out var tVal ) )
				return "n/a";

			var subtitle = String.Empty;

			switch( t )
			{
				case HSCommand.FlushProgramType.Time:
					subtitle += LangManager.Current.GetLocal( "flush_attr_programming_mode" ) + ";" + LangManager.Current.GetLocal( "flush_program_mode_time" ) + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_valves" ) + ";" + tVal.GetValveText() + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_duration" ) + ";" + data.GetNumber( 6 ).GetDuration( true, true ) + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_nextflush" ) + ";" + data.GetNumber( 4 ).GetTime() + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_weekdays" ) + ";" + data.GetNumber( 3 ).GetWeekdays() + "\n";
					break;
				case HSCommand.FlushProgramType.Interval:
					subtitle += LangManager.Current.GetLocal( "flush_attr_programming_mode" ) + ";" + LangManager.Current.GetLocal( "flush_program_mode_interval" ) + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_valves" ) + ";" + tVal.GetValveText() + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_duration" ) + ";" + data.GetNumber( 6 ).GetDuration( true, true ) + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_nextflush" ) + ";" + data.GetNumber( 4 ).GetTime() + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_interval" ) + ";" + data.GetNumber( 3 ).GetInterval( true ) + "\n";
					break;
				case HSCommand.FlushProgramType.Temperature:
					subtitle += LangManager.Current.GetLocal( "flush_attr_programming_mode" ) + ";" + LangManager.Current.GetLocal( "flush_program_mode_temp" ) + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_valves" ) + ";" + tVal.GetValveText() + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_temperature_start" ) + ";" + data.GetNumber( 6 ).GetTemp() + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_temperature_stop" ) + ";" + data.GetNumber( 8 ).GetTemp() + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_maxduration" ) + ";" + data.GetNumber( 9 ).GetDuration( true, true ) + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_allowed_from" ) + ";" + data.GetNumber( 4 ).GetTime() + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_allowed_until" ) + ";" + data.GetNumber( 5 ).GetTime() + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_weekdays" ) + ";" + data.GetNumber( 3 ).GetWeekdays() + "\n";
					// Unlike GetProgramText, the interval is formatted here without ShowUnit, so
					// it uses the localized day and hour words.
					subtitle += LangManager.Current.GetLocal( "flush_attr_routine_interval" ) + ";" + data.GetNumber( 10 ).GetInterval() + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_routine_duration" ) + ";" + data.GetNumber( 11 ).GetDuration( true, true ) + "\n";
					break;
				case HSCommand.FlushProgramType.Volume:
					subtitle += LangManager.Current.GetLocal( "flush_attr_programming_mode" ) + ";" + LangManager.Current.GetLocal( "flush_program_mode_vol" ) + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_valves" ) + ";" + tVal.GetValveText() + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_volume" ) + ";" + data.GetNumber( 6 ).GetVolume() + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_maxduration" ) + ";" + data.GetNumber( 7 ).GetDuration( true, true ) + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_nextflush" ) + ";" + data.GetNumber( 4 ).GetTime() + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_weekdays" ) + ";" + data.GetNumber( 3 ).GetWeekdays() + "\n";
					break;
				case HSCommand.FlushProgramType.Consumption:
					subtitle += LangManager.Current.GetLocal( "flush_attr_programming_mode" ) + ";" + LangManager.Current.GetLocal( "flush_program_mode_consumption" ) + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_valves" ) + ";" + tVal.GetValveText() + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_volume_target" ) + ";" + data.GetNumber( 6 ).GetVolume() + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_maxduration" ) + ";" + data.GetNumber( 7 ).GetDuration( true, true ) + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_nextflush" ) + ";" + data.GetNumber( 4 ).GetTime() + "\n";
					subtitle += LangManager.Current.GetLocal( "flush_attr_interval" ) + ";" + data.GetNumber( 3 ).GetInterval() + "\n";
					// GetNumber with an index gives an empty string past the end of the list, so
					// the routine volume row appears only when position 9 exists.
					if( data.GetNumber( 9 ) != String.Empty )
						subtitle += LangManager.Current.GetLocal( "flush_attr_routine_volume" ) + ";" + data.GetNumber( 9 ).GetVolume() + "\n";
					break;
			}

			return subtitle;
		}


		/// <summary>
		/// Tests bit 1 of the first numeric token: set shows the buzzer as off, and clear shows it
		/// as on.
		/// </summary>
		internal static string GetBuzzerStateText( this List<string> list ) => 
			IsBitSet( list, 1 ) 
			? LangManager.Current.GetLocal( "buzzer_off" ) 
			: LangManager.Current.GetLocal( "buzzer_on" );


		/// <summary>
		/// Tests bit 0 of the first numeric token to choose between the two dual-flush labels.
		/// </summary>
		internal static string GetDualFlushText( this List<string> list ) => 
			IsBitSet( list ) 
			? LangManager.Current.GetLocal( "flush_attr_flushdual_select_2" ) 
			: LangManager.Current.GetLocal( "flush_attr_flushdual_select_1" );


		internal static string GetValveText( this List<string> list, int index = -1 ) => GetValveText( GetNumber( list, index ) );

		/// <summary>
		/// A value that does not parse becomes 0 and so shows as "-".
		/// </summary>
		internal static string GetValveText( this string bitmask )
		{
			int.TryParse( bitmask, out int val );
			return GetValveText( val );
		}

		/// <summary>
		/// 1 and 2 name one valve each, and 3 joins both names with " + "; 0 and every other value
		/// give "-".
		/// </summary>
		internal static string GetValveText( this int bitmask )
		{
			switch( bitmask )
			{
				case 1:
					return LangManager.Current.GetLocal( "flush_attr_valve_select_1" );
				case 2:
					return LangManager.Current.GetLocal( "flush_attr_valve_select_2" );
				case 3:
					return $"{LangManager.Current.GetLocal( "flush_attr_valve_select_1" )} + {LangManager.Current.GetLocal( "flush_attr_valve_select_2" )}";
				default:
					return "-";
			}
		}


		/// <summary>
		/// Positions 0 and 1 must be numeric, or int.Parse throws. A positive high value sets bit 1
		/// and a positive low value sets bit 0, so low 5 with high 0 gives 1, and 1 to 3 pick the
		/// localized key suffix.
		/// </summary>
		internal static string GetVolText( this List<string> list )
		{
			var low = int.Parse( list.GetNumber( 0 ) );
			var high = int.Parse( list.GetNumber( 1 ) );

			var bLow = low > 0;
			var val = (high > 0).ToInt( 1 ) | bLow.ToInt();
			return val == 0 ? "-" : LangManager.Current.GetLocal( $"flush_attr_volume_select_{val}" );
		}

		/// <summary>
		/// "0" gives "-"; otherwise the raw token becomes the suffix of the localization key.
		/// </summary>
		internal static string GetVolSensText( this List<string> list, int index = 0 ) =>
			list.GetNumber( index ) == "0" ? "-" : LangManager.Current.GetLocal( $"flush_attr_throughputs_{list.GetNumber( index )}" );


		/// <summary>
		/// Built like GetVolText, but each value is tested on bit 0 instead of being greater than
		/// zero: low 2 with high 3 gives selector 2.
		/// </summary>
		internal static string GetTempText( this List<string> list )
		{
			var low = int.Parse( list.GetNumber( 0 ) );
			var high = int.Parse( list.GetNumber( 1 ) );

			var bLow = low.IsBitSet();
			var val = high.IsBitSet().ToInt( 1 ) | bLow.ToInt();
			return val == 0 ? "-" : LangManager.Current.GetLocal( $"flush_attr_temp_select_{val}" );
		}

		/// <summary>
		/// Handles two forms. A multi-line reply holding CON and a carriage return gives one
		/// trimmed item for each non-empty line without CON or ACK, with no further splitting.
		/// Otherwise the text up to VAL or NAK is cut off, one quoted span is protected, and the
		/// rest is split on spaces. Null gives an empty list.
		/// </summary>
		internal static List<string> GetParameter( this string value )
		{
			var list = new List<string>();
			if( value == null )
				return list;

			if( value.Contains( "CON" ) && value.Contains( "\r" ) )
			{
				foreach( var item in value.Split( '\r' ) )
					if( !item.Trim().Equals( String.Empty ) && !item.Contains( "CON" ) && !item.Contains( "ACK" ) )
						list.Add( item.Trim() );

				return list;
			}

			// VAL is checked before NAK, so a reply holding both is cut at VAL.
			if( value.Contains( keyValue ) )
				value = value.Remove( 0, value.IndexOf( keyValue, StringComparison.Ordinal ) + keyValueLength ).Trim();
			else if( value.Contains( keyNAK ) )
				value = value.Remove( 0, value.IndexOf( keyNAK, StringComparison.Ordinal ) + keyNAKLength ).Trim();

			// The span runs from the first quote to the last one, or to the end of the text when
			// there is only one quote. Its spaces are swapped for a placeholder so the split keeps
			// it whole. For 3 "ab cd" 7 the span becomes ab{space}cd, the quotes are removed, and
			// the split gives 3, "ab cd" and 7.
			if( value.Contains( keyQuote ) )
			{
				var pos = value.IndexOf( keyQuote, StringComparison.Ordinal );
				var lpos = value.LastIndexOf( keyQuote, StringComparison.Ordinal );
				var start = pos + keyQuoteLength;
				var len = lpos > pos ? lpos - start : value.Length - start;
				var sub = value.Substring( start, len ).Replace( " ", "{space}" );
				value = value.Remove( start, len );
				value = value.Insert( start, sub );
				value = value.Replace( keyQuote, string.Empty ).Trim();
			}

			var splits = value.Split( ' ' );
			foreach( var item in splits )
				if( !item.Trim().Equals( String.Empty ) )
					list.Add( item.Replace( "{space}", " " ).Trim() );

			return list;
		}


		/// <summary>
		/// Returns the first word after CMD, so "xx CMD 12 VAL 3" gives "12"; without CMD it
		/// returns the first word of the whole text.
		/// </summary>
		internal static string GetCommandKey( this String value )
		{
			if( value.Contains( keyCommand ) )
				value = value.Remove( 0, value.IndexOf( keyCommand, StringComparison.Ordinal ) + keyCommandLength ).Trim();

			return value.Split( ' ' )[ 0 ];
		}


		/// <summary>
		/// When the text starts with NAK (any case), the code is the second word; otherwise it is
		/// the first, so "NAK 4" gives WrongParamterCount. An unparseable code becomes 0, and 0, 6
		/// and every unlisted number give None.
		/// </summary>
		internal static HSCommand.ResponseError GetError( this String value )
		{
			var splits = value.Split( ' ' );
			if( !splits.Any() )
				return HSCommand.ResponseError.Unknown;

			var errNum = value.StartsWith( "NAK", StringComparison.OrdinalIgnoreCase ) ? splits[ 1 ] : splits[ 0 ];
			int.TryParse( errNum, out int val );

			switch( val )
			{
				case 1:
					return HSCommand.ResponseError.WrongChecksum;
				case 2:
					return HSCommand.ResponseError.UnknownCommandKeyword;
				case 3:
					return HSCommand.ResponseError.UnknownCommandNumber;
				case 4:
					return HSCommand.ResponseError.WrongParamterCount;
				case 5:
					return HSCommand.ResponseError.WrongParamterType;
				case 7:
					return HSCommand.ResponseError.NeedsPassword;
				case 98:
					return HSCommand.ResponseError.VerifyFailed;
			}

			return HSCommand.ResponseError.None;
		}

		/// <summary>
		/// The first numeric token of the error list is the code, and a list of exactly one token
		/// gives only the generic text. Details are built only for WrongParamterType, where the
		/// second token is a sub-code and later tokens are positions in parameter, the tokens of
		/// the sent command. Every other case returns an empty string.
		/// </summary>
		internal static string GetErrorDetailText( this List<string> error, List<string> parameter = null )
		{
			var err = error.GetNumber().GetError();
			if( error.Count == 1 )
				return err.GetErrorText();

			var txt = string.Empty;
			if( err.Equals( HSCommand.ResponseError.WrongParamterType ) )
			{
				if( int.TryParse( error.GetNumber( 1 ), out var num ) )
				{
					switch( num )
					{
						case 0:
							return LangManager.Current.GetLocal( "flush_programming_error" );
						case 1:
							return LangManager.Current.GetLocal( "notify_max_flush_programs" );
						case 2:
							return LangManager.Current.GetLocal( "notify_incorrect_flush_count" );
						case 3:
							// Only with exactly three tokens is the offending parameter named in
							// front of the message.
							if( error.Count == 3 )
								txt += error.GetNumber( 2 ).GetParameterText( parameter ) + ": ";

							txt += LangManager.Current.GetLocal( "notify_only_digits" );
							break;
						case 4:
						case 5:
							// The limit value is always read from position 3 of the error
							// reply. It is shown as a time or a temperature when the
							// offending position is one of those.
							int index = int.Parse( error.GetNumber( 2 ) );
							string label = index.GetParameterText( parameter );
							bool isTime = index.IsTimeParameter( parameter );
							bool isTemp = index.IsTempParameter( parameter );
							string val = error.GetNumber( 3 );
							if( isTime )
								val = val.GetTime( true );
							else if( isTemp )
								val = val.GetTemp();

							// In the localized template, {x} is replaced by the parameter name and
							// {y} by the formatted limit.
							return LangManager.Current.GetLocal( num == 4 ? "notify_lower_equal" : "notify_greater" ).Replace( "{x}", label ).Replace( "{y}", val );
						case 6:
							return error.GetNumber( 2 ).GetParameterText( parameter ) + ": " + LangManager.Current.GetLocal( "notify_incorrect_value" );
						case 7:
						case 8:
						case 9:
							// Sub-code 9 names two positions, so with fewer than four tokens only
							// the generic message is shown.
							if( num == 9 && error.Count < 4 )
								return LangManager.Current.GetLocal( "notify_invalid_value" );

							string greater = error.GetNumber( 2 ).GetParameterText( parameter );
							string lower = error.GetNumber( 3 ).GetParameterText( parameter );
							if( num == 9 )
								return greater + " / " + lower + ": " + LangManager.Current.GetLocal( "notify_invalid_value" );

							// Sub-code 7 uses the lower-or-equal template and 8 the lower
							// template, with the first position as {x} and the second as {y}.
							return LangManager.Current.GetLocal( num == 7 ? "notify_lower_equal" : "notify_lower" ).Replace( "{x}", greater ).Replace( "{y}", lower );
					}
				}
			}

			return txt;
		}

		/// <summary>
		/// Fixed German texts, one for each listed code; None, Unknown and any other value fall
		/// through to the generic text.
		/// </summary>
		internal static string GetErrorText( this HSCommand.ResponseError code )
		{
			switch( code )
			{
				case HSCommand.ResponseError.UnknownCommandKeyword:
					return "Unbekannter Befehl";
				case HSCommand.ResponseError.NeedsPassword:
					return "Passwort wird benötigt";
				case HSCommand.ResponseError.WrongChecksum:
					return "Checksum Fehler";
				case HSCommand.ResponseError.WrongParamterCount:
					return "Falscher Parameter Anzahl";
				case HSCommand.ResponseError.WrongParamterType:
					return "Parameter falsch formatiert oder Inhalt nicht korrekt";
				case HSCommand.ResponseError.UnknownCommandNumber:
					return "Unbekannte Befehls-Nummer";
				case HSCommand.ResponseError.VerifyFailed:
					return "EEprom Verify fehlgeschlagen";
			}

			return "Unbekannter Fehler";
		}


		/// <summary>
		/// int.Parse throws on a non-numeric position.
		/// </summary>
		internal static string GetParameterText( this string index, List<string> parameter ) => int.Parse( index ).GetParameterText( parameter );

		/// <summary>
		/// Walks the token layout of a flush-program command, and the counter i moves only through
		/// the comparisons that are actually evaluated, so the positions follow the start and stop
		/// conditions read at offset 1. For start 2 and stop 2: 0 programs, 3 programming mode, 4
		/// weekdays, 5 and 6 allowed from and until, 7 start temperature, 8 stop condition, 9 stop
		/// temperature, 10 to 12 maximum duration, routine interval and routine duration. Positions
		/// past the layout give "unknown".
		/// </summary>
		internal static string GetParameterText( this int index, List<string> parameter )
		{
			int i = 0;

			var start = parameter.GetFlushProgramStartCondition(1);
			var end = parameter.GetFlushProgramStopCondition(1);
			
			if( index == i++ )
				return LangManager.Current.GetLocal( "flush_programs" );
			if( index == i++ )
				return LangManager.Current.GetLocal( "flush_attr_mode" );
			if( index == i++ )
				return LangManager.Current.GetLocal( "flush_attr_valves" );
			if( index == i++ )
				return LangManager.Current.GetLocal( "flush_attr_programming_mode" );

			switch( start )
			{
				case "0":
					if( index == i++ )
						return LangManager.Current.GetLocal( "flush_attr_interval" );
					break;
				case "1":
					if( index == i++ )
						return LangManager.Current.GetLocal( "flush_attr_weekdays" );
					break;
				case "2":
					if( index == i++ )
						return LangManager.Current.GetLocal( "flush_attr_weekdays" );
					break;
			}

			switch( start )
			{
				case "0":
					if( index == i++ )
						return LangManager.Current.GetLocal( "flush_attr_nextflush" );
					break;
				case "1":
					if( index == i++ )
						return LangManager.Current.GetLocal( "flush_attr_nextflush" );
					break;
				case "2":
					if( index == i++ )
						return LangManager.Current.GetLocal( "flush_attr_allowed_from" );
					if( index == i++ )
						return LangManager.Current.GetLocal( "flush_attr_allowed_until" );
					if( index == i++ )
						return LangManager.Current.GetLocal( "flush_attr_temperature_start" );
					break;
			}

			if( index == i++ )
				return LangManager.Current.GetLocal( "flush_attr_stopcondition" );
			
			switch( end )
			{
				case "0":
					if( index == i++ )
						return LangManager.Current.GetLocal( "flush_attr_duration" );
					break;
				case "1":
					if( index == i++ )
						return LangManager.Current.GetLocal( "flush_attr_volume" );
					break;
				case "2":
					if( index == i++ )
						return LangManager.Current.GetLocal( "flush_attr_temperature_stop" );
					break;
				case "4":
					if( index == i++ )
						return LangManager.Current.GetLocal( "flush_attr_volume" );
					break;
			}

			switch( end )
			{
				case "1":
					if( index == i++ )
						return LangManager.Current.GetLocal( "flush_attr_maxduration" );
					break;
				case "2":
					if( index == i++ )
						return LangManager.Current.GetLocal( "flush_attr_maxduration" );
					if( index == i++ )
						return LangManager.Current.GetLocal( "flush_attr_routine_interval" );
					if( index == i++ )
						return LangManager.Current.GetLocal( "flush_attr_routine_duration" );
					break;
				case "4":
					if( index == i++ )
						return LangManager.Current.GetLocal( "flush_attr_maxduration" );
					if( index == i++ )
						return LangManager.Current.GetLocal( "flush_attr_routine_interval" );
					if( index == i++ )
						return LangManager.Current.GetLocal( "flush_attr_routine_duration" );
					break;
			}

			return "unknown";
		}


		/// <summary>
		/// Marks the positions that hold tenths of a degree. With start 2 these are 7 and, when the
		/// stop is also 2, 9; with another start and stop 2, position 6.
		/// </summary>
		internal static bool IsTempParameter( this int index, List<string> parameter )
		{
			var start = parameter.GetFlushProgramStartCondition( 1 );
			var end = parameter.GetFlushProgramStopCondition( 1 );

			if( start.Equals( "2" ) )
			{
				if( index == 7 )
					return true;
				if( end.Equals( "2" ) && index == 9 )
					return true;
			}
			else if( end.Equals( "2" ) && index == 6 )
				return true;

			return false;
		}


		/// <summary>
		/// Marks the positions whose limits are shown as a time in seconds; the index sets depend
		/// only on whether the start and stop conditions are "2".
		/// </summary>
		internal static bool IsTimeParameter( this int index, List<string> parameter )
		{
			var start = parameter.GetFlushProgramStartCondition( 1 );
			var end = parameter.GetFlushProgramStopCondition( 1 );

			if( start.Equals( "2" ) )
			{
				if( end.Equals( "2" ) && index == 12 )
					return true;
				if( !end.Equals( "2" ) && ( index == 9 || index == 10 ) )
					return true;
			}
			else
			{
				if( end.Equals( "2" ) && index == 9 )
					return true;
				if( !end.Equals( "2" ) && ( index == 7 || index == 8 ) )
					return true;
			}

			return false;
		}


		/// <summary>
		/// Splits outgoing text into pieces of at most 20 characters.
		/// </summary>
		internal static List<string> GetChunks( this string value ) => value.SplitByLength( HSProtocolWriteChunkSize );

		/// <summary>
		/// Full-length pieces come first and any remainder is added last: 45 characters with length
		/// 20 give 20, 20 and 5. An empty string gives an empty list.
		/// </summary>
		internal static List<string> SplitByLength( this string value, int length )
		{
			var res = Enumerable.Range( 0, value.Length / length )
								.Select( x => value.Substring( x * length, length ) )
								.ToList();

			var rest = value.Length % length;
			if( rest > 0 )
			{
				var last = value.Length / length;
				res.Add( value.Substring( last * length, rest ) );
			}

			return res;
		}


		/// <summary>
		/// Case is ignored through ToLower, and any other text gives NotFound.
		/// </summary>
		internal static HSCommand.Connection ToConnTypeEnum( this string type )
		{
			switch( type.ToLower() )
			{
				case "nol":
					return HSCommand.Connection.NOL;
				case "enl":
					return HSCommand.Connection.ENL;
				case "ext":
					return HSCommand.Connection.EXT;
				case "get":
					return HSCommand.Connection.GET;
				case "set":
					return HSCommand.Connection.SET;
				case "rst":
					return HSCommand.Connection.RST;
			}

			return HSCommand.Connection.NotFound;
		}
	}
}
