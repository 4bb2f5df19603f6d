/*
 * Edits one flush program record held in data, a list of strings whose positions follow the
 * device's layout. The constructor enqueues a read of the device flags (command 18), then either a
 * read of the program or, for a new program, a default interval record; replies arrive later
 * through callbacks. UpdateList rebuilds every row from data. Each edit writes one field through
 * SetValue, or a type change replaces the whole record through CreateProgram. Nothing reaches the
 * device until Save sends the id followed by the record, and a reply to that closes the page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Extensions;
using SetApp.CListView;
using SetApp.Common;
using SetApp.Controls;
using SetApp.Pages.FlushSettings;
using SetApp.Protocol.Commands;
using Xamarin.Forms;

namespace SetApp.Pages
{
    /// <summary>
    /// Edits one flush program, read with "CMD 31 GET n" and written with "CMD 31 SET n" (n = 0
    /// adds a program). The record is kept as the device sends it: mode, valve bitmask, start
    /// condition, interval or weekdays, start time (temperature start: allowed from, allowed until,
    /// start temperature), stop condition, its value, then the extra values of the stop condition.
    /// </summary>
    public class FlushProgramPage : ContentPage
    {
        /// <summary>
        /// Decides how a field is formatted and which picker edits it: Weekdays opens check boxes,
        /// Time and Seconds a time or interval picker, and Hours, Volume and Temp a text list
        /// picker.
        /// </summary>
        private enum Kind { Weekdays, Hours, Time, Seconds, Volume, Temp }

        /// <summary>
        /// Indexed by HSCommand.FlushProgramType, so the radio position is the type.
        /// </summary>
        private static readonly string[] TypeKeys = { "flush_program_mode_time", "flush_program_mode_interval", "flush_program_mode_temp", "flush_program_mode_vol", "flush_program_mode_consumption" };

        /// <summary>
        /// Program number and first parameter of the save; only values above 0 are read from the
        /// device in the constructor.
        /// </summary>
        private readonly int id;
        /// <summary>
        /// First field of every default record that CreateProgram builds; a record read from the
        /// device keeps its own first field.
        /// </summary>
        private readonly string mode;
        /// <summary>
        /// Stays null until the device answers for an existing program, and is replaced as a whole
        /// when the type changes.
        /// </summary>
        private List<string> data;
        /// <summary>
        /// Handed to both valve popups; it keeps "0" if the command 18 reply never arrives.
        /// </summary>
        private string flagsBitmask = "0";
        private CustomListView listView;
        /// <summary>
        /// Item source of the list, cleared and refilled by each UpdateList call.
        /// </summary>
        private ObservableCollection<CustomCellModel> programCells;

        /// <summary>
        /// The id selects the program on the device, while index only numbers the title.
        /// </summary>
        public FlushProgramPage(int id, int index, string mode)
        {
            this.id = id;
            this.mode = mode;
            // The layout has to exist first, because UpdateList fills programCells, and the
            // new-program branch below calls it right away.
            InitMainLayout(index);

            // The flags tell the valve popups whether valve 2 is warm water.
            HSCommandQueue.Current.Enqueue(new HSCommand
            {
                Identifier = "18",
                DataReceived = response => { if (response != null) flagsBitmask = response.GetNumber(-1); }
            });

            if (id > 0)
            {
                HSCommandQueue.Current.Enqueue(new HSCommand
                {
                    Identifier = "31",
                    Parameter = HSCommand.GetParameter(id),
                    DataReceived = response =>
                    {
                        // With a null reply data stays null, so the list stays empty and Save does
                        // nothing.
                        if (response == null) return;
                        // The reply's fields become the record unchanged, so the positions used
                        // below match the device's order.
                        data = response;
                        UpdateList();
                    }
                });
            }
            else
            {
                // A new program starts as an interval program with valve bitmask "1".
                data = CreateProgram(HSCommand.FlushProgramType.Interval, "1");
                UpdateList();
            }
        }

        /// <summary>
        /// Default record of each program type; mode and valves are kept when the type changes.
        /// </summary>
        private List<string> CreateProgram(HSCommand.FlushProgramType type, string valves)
        {
            // For example, Interval gives start condition 0, every 24 hours, next flush at minute
            // 480 (08:00), stop condition 0 and 180 seconds. Here 127 has bits 0 to 6 set, which
            // checks all seven weekdays.
            switch (type)
            {
                case HSCommand.FlushProgramType.Time:
                    return new List<string> { mode, valves, "1", "127", "480", "0", "180" };
                case HSCommand.FlushProgramType.Volume:
                    return new List<string> { mode, valves, "1", "127", "480", "1", "100", "600" };
                // Allowed from minute 0 until 1439 (23:59), start at 250 and stop at 200 tenths of
                // a degree (25.0 and 20.0 °C), at most 600 s, then a routine flush every 24 h for
                // 180 s.
                case HSCommand.FlushProgramType.Temperature:
                    // A temperature program watches a single valve.
                    return new List<string> { mode, valves == "2" ? "2" : "1", "2", "127", "0", "1439", "250", "2", "200", "600", "24", "180" };
                // Eight fields, so the default has no position 9 and shows no routine volume row.
                case HSCommand.FlushProgramType.Consumption:
                    return new List<string> { mode, valves, "0", "24", "480", "4", "100", "600" };
                default:
                    return new List<string> { mode, valves, "0", "24", "480", "0", "180" };
            }
        }

        private void UpdateList()
        {
            // A None type matches no case below and shows only the mode and valve rows, with "-"
            // as its mode.
            var type = data.GetFlushProgramType();
            programCells.Clear();
            programCells.Add(new CustomCellModel
            {
                TopValue = LangManager.Current.GetLocal("flush_attr_programming_mode"),
                BottomValue = type == HSCommand.FlushProgramType.None ? "-" : LangManager.Current.GetLocal(TypeKeys[(int)type]),
                Callback = SelectType
            });
            // Both fixed rows open their own editors, SelectType and SelectValves, rather than
            // EditValue.
            programCells.Add(new CustomCellModel { TopValue = LangManager.Current.GetLocal("flush_attr_valves"), BottomValue = data.GetValveText(1), Callback = SelectValves });

            // Position 2 and the stop condition field (5, or 7 for temperature) get no row, so
            // they change only when a type change rebuilds the record.
            switch (type)
            {
                case HSCommand.FlushProgramType.Interval:
                    AddCell("flush_attr_interval", 3, Kind.Hours);
                    AddCell("flush_attr_nextflush", 4, Kind.Time);
                    AddCell("flush_attr_duration", 6, Kind.Seconds);
                    break;
                case HSCommand.FlushProgramType.Time:
                    AddCell("flush_attr_weekdays", 3, Kind.Weekdays);
                    AddCell("flush_attr_nextflush", 4, Kind.Time);
                    AddCell("flush_attr_duration", 6, Kind.Seconds);
                    break;
                case HSCommand.FlushProgramType.Volume:
                    AddCell("flush_attr_weekdays", 3, Kind.Weekdays);
                    AddCell("flush_attr_nextflush", 4, Kind.Time);
                    AddCell("flush_attr_volume", 6, Kind.Volume);
                    AddCell("flush_attr_maxduration", 7, Kind.Seconds);
                    break;
                case HSCommand.FlushProgramType.Temperature:
                    AddCell("flush_attr_weekdays", 3, Kind.Weekdays);
                    AddCell("flush_attr_allowed_from", 4, Kind.Time);
                    AddCell("flush_attr_allowed_until", 5, Kind.Time);
                    AddCell("flush_attr_temperature_start", 6, Kind.Temp);
                    AddCell("flush_attr_temperature_stop", 8, Kind.Temp);
                    AddCell("flush_attr_maxduration", 9, Kind.Seconds);
                    AddCell("flush_attr_routine_interval", 10, Kind.Hours);
                    AddCell("flush_attr_routine_duration", 11, Kind.Seconds);
                    break;
                case HSCommand.FlushProgramType.Consumption:
                    AddCell("flush_attr_interval", 3, Kind.Hours);
                    AddCell("flush_attr_nextflush", 4, Kind.Time);
                    AddCell("flush_attr_volume_target", 6, Kind.Volume);
                    AddCell("flush_attr_maxduration", 7, Kind.Seconds);
                    // Only a record with more than nine fields, such as one read from the device,
                    // has position 9.
                    if (data.Count > 9)
                        AddCell("flush_attr_routine_volume", 9, Kind.Volume);
                    break;
            }
        }

        /// <summary>
        /// The row stores pos in Index, so EditValue writes the answer back to the same field.
        /// </summary>
        private void AddCell(string key, int pos, Kind kind)
        {
            var value = data.GetNumber(pos);
            string text;
            switch (kind)
            {
                case Kind.Weekdays: text = value.GetWeekdays(); break;
                case Kind.Hours: text = value.GetInterval(); break;
                case Kind.Time: text = value.GetTime(); break;
                case Kind.Seconds: text = value.GetDuration(true, true); break;
                case Kind.Volume: text = value.GetVolume(); break;
                default: text = value.GetTemp(); break;
            }
            programCells.Add(new CustomCellModel
            {
                TopValue = LangManager.Current.GetLocal(key),
                BottomValue = string.IsNullOrEmpty(text) ? "-" : text,
                Index = pos,
                Callback = item => EditValue(item.Control, kind)
            });
        }

        /// <summary>
        /// Changes only the local record and redraws every row; nothing is sent before Save.
        /// </summary>
        private void SetValue(int pos, string value)
        {
            data[pos] = value;
            UpdateList();
        }

        /// <summary>
        /// The cell argument is the row model from the callback, and EditValue reads its Index and
        /// TopValue.
        /// </summary>
        private void EditValue(CustomCellModel cell, Kind kind)
        {
            var pos = cell.Index;
            // A field that is not a whole number leaves value at 0.
            int.TryParse(data.GetNumber(pos), out var value);
            var json = new JObject();
            CustomAlert alert;
            // The alert answers with the value itself, except the text picker, which answers with
            // the position in its list.
            Func<string, string> result = text => text;

            if (kind == Kind.Weekdays)
            {
                // Seven boxes, one per bit from 0 to 6; the answer is stored unchanged as the new
                // bitmask.
                json.Add("CheckBoxText", new JArray(Enumerable.Range(0, 7).Select(i => LangManager.Current.GetLocal("flush_attr_weekdays_" + i))));
                json.Add("CheckBoxBitmask", value.ToString());
                alert = new CheckBoxAlert(cell.TopValue, json.ToString());
            }
            else if (kind == Kind.Time || kind == Kind.Seconds)
            {
                // Time: minutes of the day; Seconds: a duration of up to a day.
                json.Add("PickerType", (int)(kind == Kind.Time ? CustomAlert.PickerType.Time : CustomAlert.PickerType.Interval));
                json.Add("PickerValue", value);
                json.Add("PickerMinValue", 1);
                // 86399 is one second short of a day, and both picker types use the same bounds.
                json.Add("PickerMaxValue", 86399);
                alert = new PickerAlert(cell.TopValue, json.ToString());
            }
            else
            {
                // Hours 1 to 744 (31 days); tenths: volumes 0.5 l to 200 l, temperatures 5 to 90 °C, in 0.5 steps.
                var values = kind == Kind.Hours ? Enumerable.Range(1, 744).ToList() : kind == Kind.Volume ? Enumerable.Range(1, 400).Select(i => i * 5).ToList() : Enumerable.Range(10, 171).Select(i => i * 5).ToList();
                json.Add("PickerType", (int)CustomAlert.PickerType.Text);
                json.Add("PickerValueText", new JArray(values.Select(v => kind == Kind.Hours ? v.GetInterval() : kind == Kind.Volume ? v.ToString().GetVolume() : v.ToString().GetTemp())));
                // Selects the entry nearest the current value, and OrderBy keeps the lower one on
                // a tie. For example, temperature 252 maps to 250 at index 40, and hours 0 maps to
                // index 0.
                json.Add("PickerValue", values.IndexOf(values.OrderBy(v => Math.Abs(v - value)).First()));
                alert = new PickerAlert(cell.TopValue, json.ToString());
                // The answer is an index, so "40" on the temperature list stores values[40], which
                // is "250".
                result = text => values[int.Parse(text)].ToString();
            }

            alert.AlertClosed += (s, ea) =>
            {
                // Any other button, or blank text, leaves the field unchanged.
                if (ea.ButtonIndex.Equals(0) && !string.IsNullOrWhiteSpace(ea.Text))
                    SetValue(pos, result(ea.Text));
            };
            Device.BeginInvokeOnMainThread(alert.Show);
        }

        private void SelectType(CallbackItem item)
        {
            var type = data.GetFlushProgramType();
            var json = new JObject();
            json.Add("CheckBoxText", new JArray(TypeKeys.Select(k => LangManager.Current.GetLocal(k))));
            // One bit per type at its position, so Temperature (2) gives 1 << 2 = 4, while None
            // checks no box.
            json.Add("CheckBoxBitmask", type == HSCommand.FlushProgramType.None ? "0" : (1 << (int)type).ToString());

            var alert = new RadioBoxAlert(LangManager.Current.GetLocal("flush_attr_programming_mode"), json.ToString());
            alert.AlertClosed += (s, ea) =>
            {
                if (!ea.ButtonIndex.Equals(0) || string.IsNullOrWhiteSpace(ea.Text))
                    return;
                // The lowest set bit is the chosen type; an unchanged type keeps the values.
                var selected = Enumerable.Range(0, TypeKeys.Length).FirstOrDefault(i => ea.Text.IsBitSet(i));
                if (selected != (int)type)
                {
                    // Position 1 carries over as the valve field, and CreateProgram narrows it to
                    // valve 1 or 2 for a temperature program.
                    data = CreateProgram((HSCommand.FlushProgramType)selected, data.GetNumber(1));
                    UpdateList();
                }
            };
            Device.BeginInvokeOnMainThread(alert.Show);
        }

        private void SelectValves(CallbackItem item)
        {
            // A temperature program takes one valve, the others one or both.
            TransparentPopupPage page = data.GetFlushProgramType() == HSCommand.FlushProgramType.Temperature
                ? (TransparentPopupPage)new TemperatureValveSelectionPage(data.GetNumber(1), flagsBitmask)
                : new FlushProgramValveSelectionPage(data.GetNumber(1), flagsBitmask);
            page.PopupClosed += (s, args) =>
            {
                // A null or empty response is ignored, and only the first string is kept as the
                // new valve bitmask.
                if (args.ReturnCode == UiCloseResult.Ok && args.Response?.Length > 0)
                    SetValue(1, args.Response[0]);
            };
            Navigation.PushPopupAsync(page);
        }

        private void Save(object sender, EventArgs e)
        {
            // Nothing to save until the program has been read.
            if (data == null) return;
            // The device receives the id first, then every field of the record in order.
            var parameter = new List<string> { id.ToString() };
            parameter.AddRange(data);

            HSCommand command = new HSCommand
            {
                Identifier = "31",
                ConnectionType = HSCommand.Connection.SET,
                Parameter = parameter,
                // DeviceModePage reads the programs again when it appears.
                DataReceived = response => { if (response != null) Navigation.PopAsync(); },
                ErrorReceived = error =>
                {
                    // A password request is answered by the queue, which sends the program again.
                    if (error != null && error.GetNumber().GetError() == HSCommand.ResponseError.NeedsPassword)
                        return;
                    // Without an error string the generic text is used; otherwise the detail text
                    // is built from the error and the parameters that were sent.
                    var text = error == null ? LangManager.Current.GetLocal("notify_unknown_error") : error.GetErrorDetailText(parameter);
                    if (string.IsNullOrEmpty(text))
                        text = error.GetNumber().GetError().GetErrorText();
                    // Shown through the main thread, since error callbacks can arrive on another
                    // thread, as timeouts do.
                    Device.BeginInvokeOnMainThread(new MessageAlert(LangManager.Current.GetLocal("flush_error"), text, new[] { LangManager.Current.GetLocal("action_continue") }).Show);
                }
            };
            HSCommandQueue.Current.Enqueue(command);
        }

        private void InitMainLayout(int index)
        {
            // An index of 0 or below titles the page as a new program.
            Title = index > 0 ? LangManager.Current.GetLocal("flush_program") + " " + index : LangManager.Current.GetLocal("action_add_program");

            double fs = Device.GetNamedSize(NamedSize.Medium, typeof(Label));

            var stackLayout = new StackLayout { Spacing = 0 };
            programCells = new ObservableCollection<CustomCellModel>();
            listView = new CustomListView { HasUnevenRows = true, ItemsSource = programCells };

            // The save control sits in the list footer, below the last row, and a tap on it calls
            // Save.
            var footer = new StackLayout { Padding = 16 };
            var saveLayout = new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.Center };
            saveLayout.Children.Add(new MaterialIcon { IconName = "save", TextColor = Color.Black, FontSize = 26 });
            saveLayout.Children.Add(new Label { Text = LangManager.Current.GetLocal("action_save"), TextColor = Color.Black, FontSize = fs });
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += Save;
            saveLayout.GestureRecognizers.Add(tapGestureRecognizer);
            footer.Children.Add(saveLayout);
            listView.Footer = footer;

            // The device status view stays above the list.
            stackLayout.Children.Add(DeviceStatus.Current.GetInterface());
            stackLayout.Children.Add(listView);
            Content = stackLayout;
        }
    }
}
