/*
 * Describes one platform alert as a data object. The constructor gathers the type flags, title and
 * buttons, and can unpack a JSON message into checkbox and picker settings. An ICustomAlertLoader,
 * resolved through DependencyService, draws the alert. Show and Hide queue their calls on the main
 * thread, and Update and Progress push live changes to the open alert. The loader reports the
 * close through OnPopupClosed, which raises AlertClosed. Each subclass fixes one combination of
 * AlertType flags and, when no buttons are given, uses localized continue and cancel labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

using Xamarin.Forms;

using SetApp.Common;

namespace SetApp.Controls
{
    public class CustomAlert
    {
        /// <summary>
        /// Each value is a separate bit, so the values combine with |; for example, TextBox |
        /// Password gives 0x2 | 0x8 = 0xA.
        /// </summary>
        [Flags]
        public enum AlertType { Message = 0x1, TextBox = 0x2, SecondTextBox = 0x4, Password = 0x8, CheckBox = 0x10, RadioBox = 0x20, Picker = 0x40, Progress = 0x80, Cancelable = 0x100 };
        public enum PickerType { Time, Interval, Temp, Volume, FlushTime, Text, DailyInterval, Date };

        internal AlertType Type { get; set; }
        public String Title { get; set; }
        public String Message { get; set; }
        public List<String> checkBoxText = null;
        public String checkBoxBitmask = null;
        public Int32 pickerValue;
        public String[] pickerValueText = null;
        public Int32 pickerMinValue, pickerMaxValue;
        public PickerType pickerType = PickerType.Time;
        public List<String> Buttons { get; set; }
        public event EventHandler<CustomAlertClosedEventArgs> AlertClosed;

        /// <summary>
        /// DependencyService.Get returns null when no implementation is registered. In that case
        /// Show, Hide, Update and Progress do nothing.
        /// </summary>
        internal ICustomAlertLoader AlertLoader;

        public Boolean progressDetails = false, progressPercent = false;

        public CustomAlert(AlertType type, String title, String text, Boolean percent = true, Boolean details = true, params String[] buttons)
        {
            AlertLoader = Xamarin.Forms.DependencyService.Get<ICustomAlertLoader>();

            Type = type;
            Title = title;
            // The button labels keep the order they were passed in.
            Buttons = buttons.ToList();

            progressDetails = details;
            progressPercent = percent;

            // Any text that contains a brace is treated as a JSON object, and JObject.Parse throws
            // if that text is not valid JSON.
            if (text != null && text.Contains("{"))
            {
                JObject json = JObject.Parse(text);
                Message = json["Message"]?.ToString() ?? null;
                checkBoxText = json["CheckBoxText"]?.ToObject<List<String>>() ?? null;
                // Missing keys fall back: bitmask "0", PickerValue and PickerMaxValue
                // int.MaxValue, PickerMinValue int.MinValue, PickerType Time, and the list and
                // array fields stay null.
                checkBoxBitmask = json["CheckBoxBitmask"]?.ToObject<String>() ?? "0";
                pickerValue = json["PickerValue"]?.ToObject<int>() ?? Int32.MaxValue;
                pickerMinValue = json["PickerMinValue"]?.ToObject<int>() ?? Int32.MinValue;
                pickerValueText = json["PickerValueText"]?.ToObject<string[]>() ?? null;
                pickerMaxValue = json["PickerMaxValue"]?.ToObject<int>() ?? Int32.MaxValue;
                // Json.NET accepts either the enum name or its integer value here.
                pickerType = json["PickerType"]?.ToObject<PickerType>() ?? PickerType.Time;
            }
            else
            {
                // On this path the checkbox and picker fields keep their declared defaults: null
                // lists, a null bitmask and 0 for every number.
                Message = text;
            }
        }

        /// <summary>
        /// The loader calls this when the user closes the popup; the event args carry the user's
        /// result to the AlertClosed subscribers.
        /// </summary>
        public void OnPopupClosed(CustomAlertClosedEventArgs e)
        {
            AlertClosed?.Invoke(this, e);
        }

        public virtual void Show()
        {
            // The call is queued rather than run at once, so Show returns before the alert is
            // visible.
            Device.BeginInvokeOnMainThread(() => { AlertLoader?.ShowAlert(this, Type); });
        }

        public void Hide()
        {
            Device.BeginInvokeOnMainThread(() => { AlertLoader?.HideAlert(); });
        }

        public void Update()
        {
            // Unlike Show and Hide, this runs the loader call on the caller's thread.
            if (AlertLoader != null)
                AlertLoader.UpdateAlert(Title, Message);
        }

        public void Progress(float current, float total)
        {
            if (AlertLoader != null)
                AlertLoader.UpdateProgress(current, total);
        }

        /// <summary>
        /// Gives two-digit labels from min to max inclusive. For example, 5 to 7 gives "05", "06",
        /// "07", and 100 prints as "100". When min &gt; max the result is empty.
        /// </summary>
        public static String[] GetDisplayValuesFor(Int32 min, Int32 max)
        {
            List<String> res = new List<String>();

            for (int idx = min; idx <= max; ++idx)
                res.Add(String.Format("{0:00}", idx));

            return res.ToArray();
        }

        public static String[] GetDisplayValuesFor(Int32 min, Int32 max, params String[] unit)
        {
            List<String> res = new List<String>();

            Int32 u_length = unit.Length;
            Int32 la_offset = unit.Length - 1;

            // The value itself indexes unit, and values past the end use the last entry. For
            // example, 0 to 2 with {"minute","minutes"} gives "0 minute", "1 minutes", "2
            // minutes".
            for (int idx = min; idx <= max; ++idx)
                res.Add(String.Format("{0} {1}", idx, unit[idx < u_length ? idx : la_offset]));

            return res.ToArray();
        }
    }

    public class ChangePasswordAlert : CustomAlert
    {
        /// <summary>
        /// Uses two masked text boxes and no message flag.
        /// </summary>
        public ChangePasswordAlert(String title, String text, params String[] buttons)
            : base(AlertType.TextBox | AlertType.SecondTextBox | AlertType.Password, title, text, true, true, buttons)
        {
        }

        /// <summary>
        /// The localized labels are looked up at construction time through LangManager.Current.
        /// </summary>
        public ChangePasswordAlert(String title, String text) : this(
            title, text, LangManager.Current.GetLocal("action_continue"), LangManager.Current.GetLocal("action_cancel"))
        {
        }
    }

    public class CheckBoxAlert : CustomAlert
    {
        public CheckBoxAlert(String title, String json, params String[] buttons)
            : base(AlertType.CheckBox, title, json, true, true, buttons)
        {
        }

        public CheckBoxAlert(String title, String json) : this(
            title, json, LangManager.Current.GetLocal("action_continue"), LangManager.Current.GetLocal("action_cancel"))
        {
        }
    }

    public class InputAlert : CustomAlert
    {
        public InputAlert(String title, String text, params String[] buttons)
            : base(AlertType.Message | AlertType.TextBox, title, text, true, true, buttons)
        {
        }

        public InputAlert(String title, String text) : this(
            title, text, LangManager.Current.GetLocal("action_continue"), LangManager.Current.GetLocal("action_cancel"))
        {
        }
    }

    public class MessageAlert : CustomAlert
    {
        public MessageAlert(String title, String text, params String[] buttons)
            : base(AlertType.Message, title, text, true, true, buttons)
        {
        }

        public MessageAlert(String title, String text) : this(
            title, text, LangManager.Current.GetLocal("action_continue"), LangManager.Current.GetLocal("action_cancel"))
        {
        }
    }

    public class NameDescriptionAlert : CustomAlert
    {
        /// <summary>
        /// Uses two plain text boxes with no password masking.
        /// </summary>
        public NameDescriptionAlert(String title, String text, params String[] buttons)
            : base(AlertType.TextBox | AlertType.SecondTextBox, title, text, true, true, buttons)
        {
        }

        public NameDescriptionAlert(String title, String text) : this(
            title, text, LangManager.Current.GetLocal("action_continue"), LangManager.Current.GetLocal("action_cancel"))
        {
        }
    }

    public class PasswordAlert : CustomAlert
    {
        public PasswordAlert(String title, String text, params String[] buttons)
            : base(AlertType.TextBox | AlertType.Password, title, text, true, true, buttons)
        {
        }

        public PasswordAlert(String title, String text) : this(
            title, text, LangManager.Current.GetLocal("action_continue"), LangManager.Current.GetLocal("action_cancel"))
        {
        }
    }

    public class PickerAlert : CustomAlert
    {
        public PickerAlert(String title, String json, params String[] buttons)
            : base(AlertType.Picker, title, json, true, true, buttons)
        {
        }

        public PickerAlert(String title, String json) : this(
            title, json, LangManager.Current.GetLocal("action_continue"), LangManager.Current.GetLocal("action_cancel"))
        {
        }
    }

    public class ProgressAlert : CustomAlert
    {
        /// <summary>
        /// The percent and details arguments become progressPercent and progressDetails for the
        /// loader.
        /// </summary>
        public ProgressAlert(String title, String text, Boolean percent = true, Boolean details = true, params String[] buttons)
            : base(AlertType.Progress, title, text, percent, details, buttons)
        {
        }

        /// <summary>
        /// A progress alert has only a cancel button by default.
        /// </summary>
        public ProgressAlert(String title, String text) : this(
            title, text, true, true, LangManager.Current.GetLocal("action_cancel"))
        {
        }
    }

    public class RadioBoxAlert : CustomAlert
    {
        public RadioBoxAlert(String title, String json, params String[] buttons)
            : base(AlertType.RadioBox, title, json, true, true, buttons)
        {
        }

        public RadioBoxAlert(String title, String json) : this(
            title, json, LangManager.Current.GetLocal("action_continue"), LangManager.Current.GetLocal("action_cancel"))
        {
        }
    }
}
