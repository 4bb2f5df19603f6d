/*
 * Turns raw log records, each a list of string fields, into display text for the flush log and the
 * event log. Fields are read by position through HSCommandExtensions helpers, mapped to
 * localization keys held in the static arrays, and resolved through LangManager.Current.GetLocal.
 * Each record becomes a Tuple whose first item is a heading and whose second item is a body whose
 * lines are joined with "<br>". ValueAt is the shared bounds-checked lookup used by most mappings,
 * so an out-of-range number shows "n/a" instead of throwing. Numeric text is parsed with int.Parse
 * in several helpers, and GetEventLogText catches the resulting FormatException.
 */
using SetApp.Common;
using SetApp.Pages;
using SetApp.Protocol.Commands;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using HSCommandExtensions = SetApp.Protocol.Commands.HSCommandExtensions;

namespace SetApp.Protocol
{
    public static class HSLogExtensions
	{
		/// <summary>
		/// Reads a flush record laid out as valve (0), flush type (1), start (2), end (3), start
		/// temperature (4), end temperature (5) and volume (6), and returns the valve as heading
		/// and the rest as body. With useTitle each value gets its localized label in front;
		/// withoutUnit is passed on to the temperature and volume formatting.
		/// </summary>
		internal static Tuple<string, string> GetFlushLogText(this List<string> data, bool useTitle = true, bool withoutUnit = false)
		{
            // POT-Index
            string valve = HSCommandExtensions.GetValveText(data, 0);
            string flushType = data.GetFlushTypeText(1);
            string start = data.GetPOTDate(2) + " " + data.GetPOTTime(2);
            string end = data.GetPOTDate(3) + " " + data.GetPOTTime(3);
            string startTemp = data.GetTemp(4,withoutUnit);
            string endTemp = data.GetTemp(5,withoutUnit);
            string volume = data.GetVolume(6,withoutUnit);

            // A raw value of "0" marks a temperature or volume as not recorded; the test uses
            // GetNumber, so labels and units added above don't affect it.
            bool hasStartTemp = data.GetNumber(4) != "0";
            bool hasEndTemp = data.GetNumber(5) != "0";
            bool hasVolume = data.GetNumber(6) != "0";

            if (useTitle)
            {
                valve = LangManager.Current.GetLocal("flush_log_header_valve") + valve;
                flushType = LangManager.Current.GetLocal("flush_log_header_mode") + flushType;
                start = LangManager.Current.GetLocal("flush_log_header_time_start") + start;
                end = LangManager.Current.GetLocal("flush_log_header_time_end") + end;
                startTemp = LangManager.Current.GetLocal("flush_log_header_starttemp") + startTemp;
                endTemp = LangManager.Current.GetLocal("flush_log_header_endtemp") + endTemp;
                volume = LangManager.Current.GetLocal("flush_log_header_vol") + volume;
            }

            string itemtext = flushType + "<br>" + start + "<br>" + end;
            // A missing value still adds "<br>", so every body keeps five breaks and six line
            // slots whichever values are present.
            itemtext += hasStartTemp ? "<br>" + startTemp : "<br>";
            itemtext += hasEndTemp ? "<br>" + endTemp : "<br>";
            itemtext += hasVolume ? "<br>" + volume : "<br>";
            return new Tuple<string, string>(valve, itemtext);
		}

        /// <summary>
        /// The event type number picks both the header key here, by position, and the case in the
        /// switch of GetEventLogText, so the order of this array has to follow the numeric event
        /// types.
        /// </summary>
        private static readonly string[] EventTypeDetailText = {
            "event_log_error_risen", "event_log_error_cleared", "event_log_warning_risen", 
            "event_log_warning_cleared", "event_log_power_loss", "event_log_power_up",
            "event_log_rtc_time_changed", "event_log_set_factory_settings", "event_log_cfg_set_unconfig",
            "event_log_cfg_set_config", "event_log_cfg_name_changed", "event_log_cfg_valves_changed",
            "event_log_cfg_vsens1_changed", "event_log_cfg_vsens2_changed", "event_log_cfg_tsens1_changed",
            "event_log_cfg_tsens2_changed", "event_log_cfg_user_pwd_changed", "event_log_cfg_flags_changed", 
            "event_log_cfg_ser_int_changed", "event_log_cfg_ser_int_restarted", "event_log_cfg_summertime_settings", 
            "event_log_cfg_master_pwd_used", "event_log_flp_changed", "event_log_flp_deleted", 
            "event_log_flp_added", "event_log_flp_mode_current_changed", "event_log_flp_mode_nr_changed",
            "event_log_flp_mode_name_changed", "event_log_flp_terminated_by_sens_error", "event_log_flp_terminated_by_valve_error",
            "event_log_flp_terminated_by_enable_clock", "event_log_flp_cant_start_open", "event_log_flp_cant_start_single_flush_only",
            "event_log_flp_cant_start_blocked", "event_log_flp_cant_start_sensor", "event_log_prj_op_mode_changed",
            "event_log_dio_wrong_programming"
        };

        /// <summary>
        /// Indexed by the power-up kind in field 2; any number other than 0 to 2 shows "n/a".
        /// </summary>
        private static readonly string[] PowerUpDetailText = {"event_log_detail_power_up_cold", "event_log_detail_power_up_warm", "event_log_detail_power_up_reboot"};
        /// <summary>
        /// Indexed by the volume sensor type in field 2; nine entries cover types 0 to 8.
        /// </summary>
        private static readonly string[] VSensorDetailText = {"flush_attr_throughputs_0", "flush_attr_throughputs_1", "flush_attr_throughputs_2", "flush_attr_throughputs_3", "flush_attr_throughputs_4", "flush_attr_throughputs_5", "flush_attr_throughputs_6", "flush_attr_throughputs_7", "flush_attr_throughputs_8"};
        private static readonly string[] TSensorDetailText = {"flush_attr_throughputs_0", "2-Wire", "4-Wire", "flush_attr_throughputs_0"};
        /// <summary>
        /// Indexed by the 0 or 1 derived from a flag bit in the CfgFlagsChanged case;
        /// FlagSignalDetailText is used the same way.
        /// </summary>
        private static readonly string[] FlagDualDetailText = {"flush_attr_flushdual_select_1", "flush_attr_flushdual_select_2"};
        private static readonly string[] FlagSignalDetailText = {"buzzer_on", "buzzer_off"};
        /// <summary>
        /// Indexed by the summertime setting number in field 2.
        /// </summary>
        private static readonly string[] SummertimeDetailText = {"Sommerzeitsteuerung aus", "manuell Sommerzeit", "manuell Normalzeit", "automatische Zeitumstellung gemäß MEZ", "nur zu zählzwecken, kein richtiger Mode"};
        
        /// <summary>
        /// Indexed by the parameter type in GetFlushPrgDetailText; the positions 0 to 17 line up
        /// with the cases of its switch, which decide how the value is appended.
        /// </summary>
        private static readonly string[] FlushPrgDetailText =
        {
            "event_log_detail_param_mode", "flush_attr_valves", "flush_attr_startcondition",
            "flush_attr_stopcondition", "event_log_detail_param_intervall", "event_log_detail_param_clock_first_flush",
            "event_log_detail_param_clock_flush", "event_log_detail_param_weekdays", "event_log_detail_param_enable_begin",
            "event_log_detail_param_enable_end", "event_log_detail_param_start_temp", "event_log_detail_param_duration",
            "event_log_detail_param_volume", "event_log_detail_param_max_dur", "event_log_detail_param_stopp_temp",
            "event_log_detail_param_rout_interval", "event_log_detail_param_rout_duration", "flush_attr_routine_volume"
        };

        /// <summary>
        /// Indexed by the parameter value when the changed parameter is the start condition (type
        /// 2); the stop condition table is used for type 3.
        /// </summary>
        private static readonly string[] FlushPrgStartCondDetailText = { "event_log_detail_start_reason_0",  "event_log_detail_start_reason_1",  "event_log_detail_start_reason_2",  "event_log_detail_start_reason_3" };
        private static readonly string[] FlushPrgStopCondDetailText = { "event_log_detail_stop_reason_0",  "event_log_detail_stop_reason_1",  "event_log_detail_stop_reason_2",  "event_log_detail_stop_reason_3",  "event_log_detail_stop_reason_4",  "event_log_detail_stop_reason_5" };

        /// <summary>
        /// Indexed by fields 2 and 3 of an operation mode change; SlaveModeDetailText covers the
        /// second field.
        /// </summary>
        private static readonly string[] OperationModeDetailText = {  "event_log_detail_mode_standalone",  "event_log_detail_mode_slave","event_log_detail_mode_update",  "event_log_detail_mode_production"};
        private static readonly string[] SlaveModeDetailText = {"event_log_detail_slave_can", "event_log_detail_slave_rs485","event_log_detail_slave_dio"};
            
        /// <summary>
        /// Field 1 holds the event time and fields from 2 on hold details whose meaning depends on
        /// the event type. If the type number does not parse, all three parts stay empty and the
        /// result is two empty strings apart from the single "&lt;br&gt;" joining them.
        /// </summary>
        internal static Tuple<string, string> GetEventLogText(this List<string> data)
		{
            int index = 0;
            var header = string.Empty;
            var timeStamp = string.Empty;
            var description = string.Empty;

            try {
                if (int.TryParse(HSCommandExtensions.GetNumber(data, -1), out index))
                {
                    // Set before the switch so every known type gets a header; HexUpload then
                    // overrides it with a fixed label that is not localized.
                    header = ValueAt(EventTypeDetailText, index);
                    timeStamp = data.GetPOTDate(1) + " " + data.GetPOTTime(1);

                    switch ((HSLog.EventType) index)
                    {
                        case HSLog.EventType.HexUpload:
                            header = "Hex Upload";
                            break;

                        case HSLog.EventType.ErrorRisen:
                        case HSLog.EventType.ErrorCleared:

                            // GetErrorInfo reduces field 2 to 0, 1 or 2, which selects the station
                            // or the flow error table; field 3 is the bitmask whose lowest set bit
                            // picks the message.
                            var errInfo = HSCommandExtensions.GetNumber(data, 2).GetErrorInfo();
                            description += HSCommandExtensions.GetNumber(data, 3).GetErrorDetailText(errInfo);
                            break;

                        case HSLog.EventType.WarningRisen:
                        case HSLog.EventType.WarningCleared:

                            description += HSCommandExtensions.GetNumber(data, 2).GetWarningDetailText();
                            break;

                        case HSLog.EventType.PowerUp:
                            var type = HSCommandExtensions.GetNumber(data, 2);
                            // The string overload of ValueAt parses the number, so non-numeric
                            // text here ends in the FormatException handler below.
                            description += ValueAt(PowerUpDetailText, type);
                            break;

                        case HSLog.EventType.RtcTimeChanged:
                            var newTimeStamp = " " + data.GetPOTDate(2) + " " + data.GetPOTTime(2);
                            description += LangManager.Current.GetLocal("event_log_detail_new_time") + newTimeStamp;
                            break;

                        case HSLog.EventType.CfgNameChanged:
                            var newName = HSCommandExtensions.GetText(data, 2);
                            // Only the "..." marker depends on length: a name longer than six
                            // characters is shown in full followed by "...".
                            description += LangManager.Current.GetLocal("event_log_detail_new_name") + " " + newName + (newName.Length > 6 ? "..." : string.Empty);
                            break;

                        case HSLog.EventType.CfgValvesChanged:
                            description += LangManager.Current.GetLocal("flush_attr_valves") + ":" + HSCommandExtensions.GetValveText(data, 2);
                            break;

                        case HSLog.EventType.CfgVSens1Changed:
                        case HSLog.EventType.CfgVSens2Changed:
                            var vsens = HSCommandExtensions.GetNumber(data, 2);
                            description += LangManager.Current.GetLocal("event_log_detail_vol_sens_type") + " " + ValueAt(VSensorDetailText, vsens);
                            break;

                        case HSLog.EventType.CfgTSens1Changed:
                        case HSLog.EventType.CfgTSens2Changed:
                            var tsens = HSCommandExtensions.GetNumber(data, 2);
                            description += LangManager.Current.GetLocal("event_log_detail_temp_sens_type") + " " + ValueAt(TSensorDetailText, tsens);
                            break;

                        case HSLog.EventType.CfgFlagsChanged:
                            // Each flag becomes an int index into its two-entry table; a result
                            // outside 0 to 1 would show "n/a".
                            int flagDual = HSCommandExtensions.IsBitSet(data, 0, 2).ToInt(0);
                            int flagSignal = HSCommandExtensions.IsBitSet(data, 1, 2).ToInt(0);
                            description += LangManager.Current.GetLocal("event_log_detail_flags") + " " + ValueAt(FlagDualDetailText, flagDual) + "<br>";
                            description += LangManager.Current.GetLocal("buzzer_malfunction") + " " + ValueAt(FlagSignalDetailText, flagSignal);
                            break;

                        case HSLog.EventType.CfgSerIntChanged:
                            var year = HSCommandExtensions.GetNumber(data, 2);
                            // The number from field 2 replaces the "{year}" placeholder inside the
                            // localized text, not appended after it.
                            description += LangManager.Current.GetLocal("event_log_detail_interval_every_year").Replace("{year}", year);
                            break;

                        case HSLog.EventType.CfgSummertimeSettings:
                            var sumType = HSCommandExtensions.GetNumber(data, 2);
                            description += LangManager.Current.GetLocal("event_log_detail_type") + " " + ValueAt(SummertimeDetailText, sumType);
                            break;

                        case HSLog.EventType.FlpChanged:
                        case HSLog.EventType.FlpAdded:
                            // Fields 2 to 5 carry the program number, its mode, the type of the
                            // changed parameter and its new value; the last two are rendered
                            // together by GetFlushPrgDetailText.
                            var prg = HSCommandExtensions.GetNumber(data, 2);
                            var mode = HSCommandExtensions.GetNumber(data, 3);
                            var paramType = HSCommandExtensions.GetNumber(data, 4);
                            var paramValue = HSCommandExtensions.GetNumber(data, 5);
                            description += LangManager.Current.GetLocal("event_log_detail_prg") + " " + prg + "<br>";
                            description += LangManager.Current.GetLocal("event_log_detail_mode") + " " + GetFlushTypeText(mode) + "<br>";
                            description += GetFlushPrgDetailText(paramType, paramValue);
                            break;

                        case HSLog.EventType.FlpDeleted:
                            description += LangManager.Current.GetLocal("event_log_detail_prg") + " " + HSCommandExtensions.GetNumber(data, 2);
                            break;

                        case HSLog.EventType.FlpModeCurrentChanged:
                            description += LangManager.Current.GetLocal("event_log_detail_mode") + " " + HSCommandExtensions.GetNumber(data, 2).Inc(1);
                            break;

                        case HSLog.EventType.FlpModeNrChanged:
                            description += LangManager.Current.GetLocal("event_log_detail_modes") + " " + HSCommandExtensions.GetNumber(data, 2);
                            break;

                        case HSLog.EventType.FlpModeNameChanged:
                            description += LangManager.Current.GetLocal("event_log_detail_mode_name") + " " + HSCommandExtensions.GetText(data, 2);
                            break;

                        case HSLog.EventType.FlpTerminatedBySensError:
                        case HSLog.EventType.FlpTerminatedByValveError:
                        case HSLog.EventType.FlpTerminatedByEnableClock:
                        case HSLog.EventType.FlpCantStartOpen:
                        case HSLog.EventType.FlpCantStartSingleFlushOnly:
                        case HSLog.EventType.FlpCantStartBlocked:
                        case HSLog.EventType.FlpCantStartSensor:
                            // The program number is read from field 2, the flush type from field 3,
                            // and the valve from field 4.
                            description += LangManager.Current.GetLocal("event_log_detail_prg") + " " + HSCommandExtensions.GetNumber(data, 2) + "<br>";
                            // The flush type goes through GetFlushTypeText(string), which parses
                            // with int.Parse and throws FormatException on non-numeric text.
                            description += LangManager.Current.GetLocal("event_log_detail_flush_type") + " " + GetFlushTypeText(HSCommandExtensions.GetNumber(data, 3)) + "<br>";
                            // Unlike CfgValvesChanged, the valve field is first read as a number
                            // and the string overload of GetValveText formats it.
                            description += LangManager.Current.GetLocal("event_log_detail_valve") + " " + HSCommandExtensions.GetValveText(HSCommandExtensions.GetNumber(data, 4));
                            break;

                        case HSLog.EventType.PrOpModeChanged:
                            var opMode = HSCommandExtensions.GetNumber(data, 2);
                            var slaveMode = HSCommandExtensions.GetNumber(data, 3);
                            description += LangManager.Current.GetLocal("event_log_detail_mode") + " " + ValueAt(OperationModeDetailText, opMode) + "<br>";
                            description += LangManager.Current.GetLocal("event_log_detail_type_of_slavemode") + " " + ValueAt(SlaveModeDetailText, slaveMode);
                            break;
                    };
                }

                // Only arguments 1 and 3 are used by the format string, so the body is the
                // timestamp and the description separated by one break.
                return new Tuple<string, string>(header, string.Format("{1}<br>{3}", LangManager.Current.GetLocal("event_log_header_time"), timeStamp, LangManager.Current.GetLocal("event_log_header_details"), description));
            }
            catch (FormatException)
            {
                // A parse failure inside a case keeps the header and timestamp already built but
                // drops the partial description.
                return new Tuple<string, string>(header, timeStamp);
            }
		}

		/// <summary>
		/// Reads the number at the given position (default -1) and maps it through the int
		/// overload.
		/// </summary>
		internal static string GetFlushTypeText(this List<string> list, int index = -1)
		{
			return GetFlushTypeText(HSCommandExtensions.GetNumber(list, index));
		}

		/// <summary>
		/// int.Parse throws FormatException on non-numeric text; GetEventLogText relies on catching
		/// it.
		/// </summary>
		internal static string GetFlushTypeText(this string value)
		{
			return GetFlushTypeText(int.Parse(value));
		}

		/// <summary>
		/// Two separate code bands are known, 0 to 7 and 100 to 103; any other number returns the
		/// literal "n/a" without localization.
		/// </summary>
		internal static string GetFlushTypeText(this int value)
		{
			string resource = string.Empty;
			switch (value)
			{
				case 0:
					resource = "flush_log_undefined";
					break;
				case 1:
					resource = "flush_log_not_allowed";
					break;
				case 2:
					resource = "flush_log_intervall";
					break;
				case 3:
					resource = "flush_log_time";
					break;
				case 4:
					resource = "flush_log_volume";
					break;
				case 5:
					resource = "flush_log_temp";
					break;
				case 6:
					resource = "flush_log_usage";
					break;
				case 7:
					resource = "flush_log_free";
					break;
				case 100:
					resource = "flush_log_button";
					break;
				case 101:
					resource = "flush_log_dio";
					break;
				case 102:
					resource = "flush_log_glt";
					break;
				case 103:
					resource = "flush_log_bt";
					break;
				default:
					return "n/a";
			}
			if (string.IsNullOrEmpty(resource)) { return "n/a"; }
			return SetApp.Common.LangManager.Current.GetLocal(resource);
		}

		/// <summary>
		/// Builds the label from FlushPrgDetailText by parameter type, then adds the value in a
		/// form that depends on the type. For example type "7" gives the label, a space and the
		/// weekday text of the value, while type "1" gives the label, ": " and the valve text. A
		/// non-numeric type returns an empty string; a type outside 0 to 17 matches no case and
		/// returns "n/a".
		/// </summary>
		internal static string GetFlushPrgDetailText(string type, string value)
		{
            int prgType = 0;
            var text = string.Empty;

            if (int.TryParse(type, out prgType))
            {
                text = ValueAt(FlushPrgDetailText, prgType);

                switch (prgType)
                {
                    case 0: // mode
                        // The mode number is shown unformatted.
                        text += " " + value;
                        break;

                    case 1: // Valves
                        text += ": " + HSCommandExtensions.GetValveText(value);
                        break;

                    case 2: // Start condition
                        // ValueAt parses the value here, so non-numeric text throws
                        // FormatException up to the caller.
                        text += ": " + ValueAt(FlushPrgStartCondDetailText, value);
                        break;

                    case 3: // Stop condition
                        text += ": " + ValueAt(FlushPrgStopCondDetailText, value);
                        break;

                    case 4:
                        // For the interval the value replaces the "{hours}" placeholder inside the
                        // label instead of being appended; type 15 does the same.
                        text = text.Replace("{hours}", value);
                        break;

                    case 5:
                    case 6:
                    case 8:
                    case 9:
                    case 11:
                    case 16:
                        // These types are times, formatted by GetTime; the maximum duration (13)
                        // is formatted as a timespan instead.
                        text += " " + HSCommandExtensions.GetTime(value, false);
                        break;

                    case 13:
                        text += " " + HSCommandExtensions.ToTimespanString(value, true, true);
                        break;

                    case 7:
                        text += " " + HSCommandExtensions.GetWeekdays(value);
                        break;

                    case 12:
                    case 17:
                        text += " " + HSCommandExtensions.GetVolume(value, false);
                        break;

                    case 10: // Temp
                    case 14: // Temp
                        text += " " + HSCommandExtensions.GetTemp(value, false);
                        break;

                    case 15:
                        text = text.Replace("{hours}", value);
                        break;
                }
            }
            return text;
		}

        /// <summary>
        /// Bit 0 gives 1, otherwise bit 1 gives 2, otherwise 0; if both bits are set the result is
        /// 1.
        /// </summary>
        internal static int GetErrorInfo(this string info)
        {
            return info.IsBitSet(0) ? 1 : info.IsBitSet(1) ? 2 : 0;
        }

        /// <summary>
        /// Category 0 searches the station error table, 1 and 2 search the flow error table. The
        /// scan stops at the lowest set bit that has an entry, so with bits 2 and 5 set only entry
        /// 2 is shown; bits beyond the table length are ignored. If none match, the empty key is
        /// passed to GetLocal. The category number then replaces the "{info}" placeholder.
        /// </summary>
        internal static string GetErrorDetailText(this string bitmask, int info)
        {
            var text = string.Empty;
            int end = 0;

            if (info == 0)
            {
                end = FlushMessagePage.StationErrorText.Length;
                for (int i = 0; i < end; i++)
                {
                    if (HSCommandExtensions.IsBitSet(bitmask, i))
                    {
                        text = FlushMessagePage.StationErrorText[i];
                        break;
                    }
                }
            }
            else
            {
                end = FlushMessagePage.FlowErrorText.Length;
                for (int i = 0; i < end; i++)
                {
                    if (HSCommandExtensions.IsBitSet(bitmask, i))
                    {
                        text = FlushMessagePage.FlowErrorText[i];
                        break;
                    }
                }
            }

            return SetApp.Common.LangManager.Current.GetLocal(text).Replace("{info}", info.ToString());
        }

        /// <summary>
        /// Scans the warning table the same way, so only the lowest set bit within the table's
        /// length gives the message.
        /// </summary>
        internal static string GetWarningDetailText(this string bitmask)
        {
            var text = string.Empty;
            int end = FlushMessagePage.WarningsText.Length;
            for (int i = 0; i < end; i++)
            {
                if (HSCommandExtensions.IsBitSet(bitmask, i))
                {
                    text = FlushMessagePage.WarningsText[i];
                    break;
                }
            }
            return SetApp.Common.LangManager.Current.GetLocal(text);
        }

        /// <summary>
        /// int.Parse throws FormatException on non-numeric text before the bounds check is reached.
        /// </summary>
        internal static string ValueAt(this string[] list, string index)
        {
            return ValueAt(list, int.Parse(index));
        }

        /// <summary>
        /// Negative or too-large indexes return "n/a" without localization; for example index 3 in
        /// the three-entry power-up table shows "n/a".
        /// </summary>
        internal static string ValueAt(this string[] list, int index)
        {
            if (index < 0 || index >= list.Length)
            {
                return "n/a";
            }
            return LangManager.Current.GetLocal(list[index]);
        }
    }
}
