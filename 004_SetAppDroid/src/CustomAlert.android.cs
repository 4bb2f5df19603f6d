/*
 * Builds and shows the app's custom Android dialogs from a CustomAlert description, then reports
 * the user's choice back through dialog.OnPopupClosed with a button index and a result string.
 * ShowAlert takes one of two paths: a horizontal ProgressDialog, or an AlertDialog assembled from
 * the flags in AlertType (text boxes, check or radio lists, number pickers). The created views and
 * the working bitmask are kept in fields, because the button callbacks read them only when
 * clicked. HideAlert, UpdateAlert and UpdateProgress then act on whichever dialog the last
 * ShowAlert call stored.
 */
using SetApp.Controls;
using System;
using System.Linq;
using Android.App;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Button = Android.Widget.Button;
using SetApp.Common;
using SetApp.Protocol.Commands;
using Xamarin.Forms;

namespace SetApp.Droid
{
	public class CustomAlertLoader : ICustomAlertLoader
	{
		/// <summary>
		/// Set by ShowAlert and read later by button handlers; each call overwrites only the fields
		/// its flags use, so the others keep views from earlier dialogs.
		/// </summary>
		NumberPicker pickerSec;
		NumberPicker pickerMin;
		NumberPicker pickerHour;
		NumberPicker pickerDay;
		NumberPicker pickerText;
		EditText editText;
		EditText secondText;
		Button okButton;
		/// <summary>
		/// Working copy of dialog.checkBoxBitmask, changed by each list click and returned by the
		/// positive button.
		/// </summary>
		string bitmask;
		/// <summary>
		/// Assigned only on the Progress path, while PopUp is assigned only on the AlertDialog
		/// path, so each holds the most recent dialog of its kind.
		/// </summary>
		ProgressDialog progress;
		AlertDialog PopUp;

		public void HideAlert()
		{
			// Both are dismissed, since the caller does not say which kind is active.
			PopUp?.Dismiss();
			progress?.Dismiss();
		}

		public void UpdateAlert(string title, string message)
		{
			// A progress dialog that is still showing takes precedence; a dismissed one is left
			// alone, and the plain popup is updated.
			if (progress is not null && progress.IsShowing)
			{
				if (!string.IsNullOrEmpty(title))
				{
					progress.SetTitle(title);
				}
				if (!string.IsNullOrEmpty(message))
				{
					progress.SetMessage(message);
				}
				return;
			}
			// Updating needs a PopUp from an earlier ShowAlert; a hidden one is shown again with
			// the new text.
			if (PopUp is null) return;
			
			if (!string.IsNullOrEmpty(title))
				PopUp.SetTitle(title);
			if (!string.IsNullOrEmpty(message))
				PopUp.SetMessage(message);
			
			if (!PopUp.IsShowing)
				PopUp.Show();
		}

		public void UpdateProgress(float current, float total)
		{
			if (progress is null) return;
			// The floats are truncated toward zero, so 2.9 of 10.5 is shown as 2 of 10.
			progress.Max = (int)total;
			progress.Progress = (int)current;
		}

		public void ShowAlert(CustomAlert dialog, CustomAlert.AlertType type)
		{
			if(type.HasFlag(CustomAlert.AlertType.Progress))
			{
				// The Progress flag wins over every other flag; the dialog gets one button, which
				// always reports index 0 with empty text.
				progress = new ProgressDialog(Forms.Context);
				if(dialog.progressDetails)
				{
					// In Android's format, %1d is the current value and %2d is the maximum.
					progress.SetProgressNumberFormat("%1d / %2d");
				}
				else
				{
					progress.SetProgressNumberFormat("");
				}
				// This runs after the details setting and replaces it, so turning percent off also
				// shows the current value alone.
				if(!dialog.progressPercent)
				{
					progress.SetProgressNumberFormat("%1d");
					progress.SetProgressPercentFormat(null);
				}
				
				progress.SetProgressStyle(ProgressDialogStyle.Horizontal);
				progress.SetTitle(dialog.Title);
				progress.SetMessage(dialog.Message);
				progress.SetCancelable(false);
				progress.Progress = 0;
				progress.SetButton(dialog.Buttons[0], (senderAlert, args) => dialog.OnPopupClosed(new CustomAlertClosedEventArgs { ButtonIndex = 0, Text = "" }));
				progress.Show();
				return;
			}
			Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(Forms.Context);
			builder.SetTitle(dialog.Title);
			if (!string.IsNullOrEmpty(dialog.Message))
			{
				builder.SetMessage(dialog.Message);
			}
			// Builds a vertical container with 40-pixel side padding that collects every input
			// view; it is attached to the builder only when some view was added.
			LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(50, 50);
			layoutParams.Gravity = GravityFlags.Center;
			LinearLayout layout = new LinearLayout(Forms.Context);
			layout.Orientation = Orientation.Vertical;
			layout.SetPadding(40, 0, 40, 0);
			layout.LayoutParameters = layoutParams;
			LinearLayout.LayoutParams childParams = new LinearLayout.LayoutParams(
			ViewGroup.LayoutParams.MatchParent,
			ViewGroup.LayoutParams.WrapContent)
			{
				Weight = 1
			};
			bool addLyaout = false;

			//EditText
			if (type.HasFlag(CustomAlert.AlertType.TextBox))
			{
				editText = new EditText(Forms.Context);

				if (type.HasFlag(CustomAlert.AlertType.Password))
				{
					// A password combined with SecondTextBox uses the number class; a single
					// password uses the text class.
					editText.InputType = (type.HasFlag(CustomAlert.AlertType.SecondTextBox) ? Android.Text.InputTypes.ClassNumber : Android.Text.InputTypes.ClassText)
					| Android.Text.InputTypes.TextVariationPassword;
					editText.TransformationMethod = PasswordTransformationMethod.Instance;
					// The length filter limits input to five characters.
					editText.SetFilters(new[] { new InputFilterLengthFilter(5) });
					
				}
				else
				{
					editText.InputType = Android.Text.InputTypes.ClassNumber | Android.Text.InputTypes.NumberFlagDecimal;
					editText.Hint = dialog.Message;
					// Without a password, the message becomes the box's hint and the dialog
					// message is cleared, so the text appears only once.
					builder.SetMessage(string.Empty);
				}
				layout.AddView(editText, childParams);
				addLyaout = true;
			}
			// SecondTextBox reuses editText, so it expects the TextBox flag to be set as well;
			// otherwise editText is still null or left over from an earlier dialog.
			if(type.HasFlag(CustomAlert.AlertType.SecondTextBox))
			{
				//EditText
				secondText = new EditText(Xamarin.Forms.Forms.Context);

				if (type.HasFlag(CustomAlert.AlertType.Password))
				{
					//first
					editText.Hint = LangManager.Current.GetLocal("action_password_placeholder_new");
					//second
					secondText.InputType = Android.Text.InputTypes.ClassNumber | Android.Text.InputTypes.TextVariationPassword;
					secondText.Hint = LangManager.Current.GetLocal("action_password_placeholder_repeate");
					secondText.TransformationMethod = PasswordTransformationMethod.Instance;
					// Both boxes re-check the OK button after each edit, so it is enabled only
					// when the new and repeated passwords are non-empty and equal.
					editText.AfterTextChanged += (sender, e) => UpdateOkButtonState(editText.Text, secondText.Text);
					secondText.AfterTextChanged += (sender, e) => UpdateOkButtonState(editText.Text, secondText.Text);

					editText.SetFilters(new[] { new InputFilterLengthFilter(5) });
					secondText.SetFilters(new[] { new InputFilterLengthFilter(5) });
				}
				else
				{
					editText.InputType = Android.Text.InputTypes.TextFlagMultiLine;
					editText.Hint = LangManager.Current.GetLocal("settings_name");
					secondText.InputType = Android.Text.InputTypes.TextFlagMultiLine;
					secondText.Hint = LangManager.Current.GetLocal("settings_description");
					// Here the OK button depends on the first (name) box alone; the second box may
					// stay empty.
					editText.AfterTextChanged += (sender, e) => UpdateOkButtonState(editText.Text);
				}
				layout.AddView(secondText, childParams);
				addLyaout = true;
			}
			//checkboxes
			if (type.HasFlag(CustomAlert.AlertType.CheckBox))
			{
				if (dialog.checkBoxText?.Count > 0)
				{
					int checkBoxCount = dialog.checkBoxText.Count;
					bool[] checkBoxStates = new bool[checkBoxCount];

					// init checkboxes
					bitmask = dialog.checkBoxBitmask;
					for (int i = 0; i < checkBoxCount; i++)
					{
						// checkBoxStates gets one initial checked state per item, taken from the
						// bitmask.
						checkBoxStates[i] = dialog.checkBoxBitmask.IsBitSet(i);
					}

					builder.SetMultiChoiceItems(dialog.checkBoxText.ToArray(), checkBoxStates, (sender, e) =>
					{
						// Each click sets or clears the item's bit value (1 << index) in the
						// working bitmask.
						bitmask = bitmask.SetBit((1 << e.Which).ToString(), e.IsChecked);
					});
				}
			}
			else if (type.HasFlag(CustomAlert.AlertType.RadioBox))
			{
				if (dialog.checkBoxText?.Count > 0)
				{
					int checkBoxCount = dialog.checkBoxText.Count;
					// init checkboxes
					bitmask = dialog.checkBoxBitmask;
					int val = 0;
					int.TryParse(bitmask, out val);
					// The lowest set bit gives the selected index: "4" is 100 in binary, reversed
					// to "001", so pos is 2. An unparsable or zero bitmask leaves no '1', and the
					// first item is selected.
					int pos = new string(Convert.ToString(val, 2).ToCharArray().Reverse().ToArray()).IndexOf('1');
					if(pos < 0)
					{
						pos = 0;
					}
					Console.WriteLine("positon: " + pos);

					builder.SetSingleChoiceItems(dialog.checkBoxText.ToArray(), pos , (sender, e) =>
					{
						// A radio list keeps only one bit, so the mask is rebuilt from zero on
						// each click.
						bitmask = 0.SetBitmask(1 << e.Which, true).ToString();
					});
				}
			}
			//picker
			if (type.HasFlag(CustomAlert.AlertType.Picker))
			{
				layout.Orientation = Orientation.Horizontal;

				if (dialog.pickerType.Equals(CustomAlert.PickerType.Time))
				{
					// pickerValue is in minutes here; 135 gives 2 hours and 15 minutes.
					int h = dialog.pickerValue / 60;
					int m = (dialog.pickerValue % 60);
					pickerHour = new NumberPicker(Forms.Context);
					pickerHour.DescendantFocusability = DescendantFocusability.BlockDescendants;
					pickerHour.MinValue = 0;
					pickerHour.MaxValue = 23;
					pickerHour.Value = h;
					pickerHour.SetDisplayedValues(CustomAlert.GetDisplayValuesFor(pickerHour.MinValue, pickerHour.MaxValue));
					TextView text = new TextView(Forms.Context);
					text.Text = ":";
					pickerMin = new NumberPicker(Forms.Context);
					pickerMin.DescendantFocusability = DescendantFocusability.BlockDescendants;
					pickerMin.MinValue = 0;
					pickerMin.MaxValue = 59;
					pickerMin.Value = m;
					pickerMin.SetDisplayedValues(CustomAlert.GetDisplayValuesFor(pickerMin.MinValue, pickerMin.MaxValue));
					layout.AddView(pickerHour, childParams);
					layout.AddView(pickerMin, childParams);

				}
				else if (dialog.pickerType.Equals(CustomAlert.PickerType.DailyInterval))
				{
					// pickerValue is in hours here; 50 gives 2 days and 2 hours.
					int d = dialog.pickerValue / 24;
					int h = dialog.pickerValue % 24;
					pickerDay = new NumberPicker(Forms.Context);
					pickerDay.DescendantFocusability = DescendantFocusability.BlockDescendants;
					pickerDay.MinValue = 0;
					pickerDay.MaxValue = 31;
					pickerDay.Value = d;
					pickerDay.SetDisplayedValues(CustomAlert.GetDisplayValuesFor(pickerDay.MinValue, pickerDay.MaxValue, new[] { LangManager.Current.GetLocal("time_unit_days"), LangManager.Current.GetLocal("time_unit_day"), LangManager.Current.GetLocal("time_unit_days") }));
					pickerHour = new NumberPicker(Forms.Context);
					pickerHour.DescendantFocusability = DescendantFocusability.BlockDescendants;
					pickerHour.MinValue = 0;
					pickerHour.MaxValue = 23;
					pickerHour.Value = h;
					pickerHour.SetDisplayedValues(CustomAlert.GetDisplayValuesFor(pickerHour.MinValue, pickerHour.MaxValue, new[] { LangManager.Current.GetLocal("time_unit_hr") }));

					layout.AddView(pickerDay, childParams);
					layout.AddView(pickerHour, childParams);
				}
				else if (dialog.pickerType.Equals(CustomAlert.PickerType.Date))
				{
					// The day count is pickerValue hours divided by 24, and the picker range comes
					// from pickerMinValue and pickerMaxValue.
					int d = dialog.pickerValue / 24;
					pickerDay = new NumberPicker(Forms.Context);
					pickerDay.DescendantFocusability = DescendantFocusability.BlockDescendants;
					pickerDay.MinValue = dialog.pickerMinValue;
					pickerDay.MaxValue = dialog.pickerMaxValue;
					pickerDay.Value = d;
					pickerDay.SetDisplayedValues(CustomAlert.GetDisplayValuesFor(pickerDay.MinValue, pickerDay.MaxValue, new[] { LangManager.Current.GetLocal("time_unit_days"), LangManager.Current.GetLocal("time_unit_day"), LangManager.Current.GetLocal("time_unit_days") }));
					layout.AddView(pickerDay, childParams);
				}
				else if (dialog.pickerType.Equals(CustomAlert.PickerType.Interval))
				{
					// Interval values are in seconds. With a maximum of 90 seconds, hours get 0 as
					// maximum, minutes 1 and seconds 59, so the hour picker is left out; 3725
					// seconds start at 1 h 2 min 5 s.
					TimeSpan max = TimeSpan.FromSeconds(dialog.pickerMaxValue);
					TimeSpan val = TimeSpan.FromSeconds(dialog.pickerValue);
					pickerHour = new NumberPicker(Forms.Context);
					pickerHour.DescendantFocusability = DescendantFocusability.BlockDescendants;
					pickerHour.MinValue = 0;
					pickerHour.MaxValue = (int)max.TotalHours;
					pickerHour.Value = (int)val.TotalHours;
					pickerMin = new NumberPicker(Forms.Context);
					pickerMin.DescendantFocusability = DescendantFocusability.BlockDescendants;
					pickerMin.MinValue = 0;
					pickerMin.MaxValue = max.TotalHours >= 1 ? 59 : max.Minutes;
					pickerMin.Value = val.Minutes;
					pickerMin.SetDisplayedValues(CustomAlert.GetDisplayValuesFor(pickerMin.MinValue, pickerMin.MaxValue));
					pickerSec = new NumberPicker(Forms.Context);
					pickerSec.DescendantFocusability = DescendantFocusability.BlockDescendants;
					pickerSec.MinValue = 0;
					pickerSec.MaxValue = max.TotalMinutes >= 1 ? 59 : max.Seconds;
					pickerSec.Value = val.Seconds;
					pickerSec.SetDisplayedValues(CustomAlert.GetDisplayValuesFor(pickerSec.MinValue, pickerSec.MaxValue));
					if (pickerHour.MaxValue >= 1)
						layout.AddView(pickerHour, childParams);
					if (pickerMin.MaxValue >= 1)
						layout.AddView(pickerMin, childParams);
					layout.AddView(pickerSec, childParams);
				}
				else if (dialog.pickerType.Equals(CustomAlert.PickerType.Text))
				{
					pickerText = new NumberPicker(Forms.Context);
					pickerText.DescendantFocusability = DescendantFocusability.BlockDescendants;
					pickerText.MinValue = 0;
					// The picker index runs over the pickerValueText entries, and pickerValue is
					// the starting index.
					pickerText.MaxValue = dialog.pickerValueText.Length - 1;
					pickerText.Value = dialog.pickerValue;
					pickerText.SetDisplayedValues(dialog.pickerValueText);
					
					layout.AddView(pickerText, childParams);
				}
				addLyaout = true;
			}

			if (addLyaout)
			{
				builder.SetView(layout);
			}

			// The user can close the dialog with back or a tap outside only when the Cancelable
			// flag is set.
			builder.SetCancelable(type.HasFlag(CustomAlert.AlertType.Cancelable));

			builder.SetPositiveButton(dialog.Buttons[0], (senderAlert, args) =>
			{
				string retText = string.Empty;

				// The switch compares the whole flag value, so the first three cases match only
				// when type is exactly that flag; any combination, such as one with Cancelable,
				// goes to default and returns the text box content.
				switch (type)
				{
					case CustomAlert.AlertType.CheckBox:
					case CustomAlert.AlertType.RadioBox:
						retText = bitmask;
						break;
					case CustomAlert.AlertType.Picker:
						switch(dialog.pickerType)
						{
							case CustomAlert.PickerType.Text:
								retText = pickerText.Value.ToString();
								break;
							case CustomAlert.PickerType.Interval:
								// The sum is clamped to pickerMinValue..pickerMaxValue, because
								// the separate pickers can form larger values, such as 1 h 59 min
								// 59 s under a 90-minute maximum.
								int val = (int)(new TimeSpan(pickerHour.Value, pickerMin.Value, pickerSec.Value)).TotalSeconds;
								val = (val < dialog.pickerMinValue) ? dialog.pickerMinValue : (val > dialog.pickerMaxValue) ? dialog.pickerMaxValue : val;
								retText = val.ToString();
								break;
							case CustomAlert.PickerType.Time:
								// Returns minutes again: 2 hours and 15 minutes give "135".
								retText = (pickerHour.Value*60 + pickerMin.Value).ToString();
								break;
							case CustomAlert.PickerType.DailyInterval:
								int intervalHours = (pickerDay.Value * 24 + pickerHour.Value);
								// The result stays within 1..744 hours; 744 is 31 × 24, while the
								// pickers alone allow up to 31 days and 23 hours.
								intervalHours = intervalHours == 0 ? 1 : intervalHours;
								intervalHours = intervalHours > 744 ? 744 : intervalHours;
								retText = intervalHours.ToString();
								break;
							case CustomAlert.PickerType.Date:
								// Any hour part of the original value is dropped: 50 becomes 2
								// days and returns "48".
								retText = (pickerDay.Value * 24).ToString();
								break;
						}
						break;
					default:
						retText = editText?.Text;
						if (type.HasFlag(CustomAlert.AlertType.SecondTextBox) && !type.HasFlag(CustomAlert.AlertType.Password))
						{
							// Name and description are joined with '|', for example "Pump|Main
							// line".
							retText = $"{retText}|{secondText?.Text}";
						}
						break;

				}

				dialog.OnPopupClosed(new CustomAlertClosedEventArgs { ButtonIndex = 0, Text = retText });
			});

			if (dialog.Buttons.Count > 1)
			{
				// negative button event handler
				builder.SetNegativeButton(dialog.Buttons[1], (senderAlert, args) =>
				{
					// The negative button reports index 1 and whatever the first text box holds.
					dialog.OnPopupClosed(new CustomAlertClosedEventArgs { ButtonIndex = 1, Text = editText?.Text });
				});
			}
			PopUp = builder.Create();
			PopUp.Show();

			// Buttons can be fetched only after Show, so long labels are wrapped here rather than
			// on the builder.
			var positiveButton = PopUp.GetButton((int)DialogButtonType.Positive);
			positiveButton?.EnableTwoLines();

			var negativeButton = PopUp.GetButton((int)DialogButtonType.Negative);
			negativeButton?.EnableTwoLines();

			var neutralButton = PopUp.GetButton((int)DialogButtonType.Neutral);
			neutralButton?.EnableTwoLines();

			if (type.HasFlag(CustomAlert.AlertType.SecondTextBox))
			{
				okButton = PopUp.GetButton((int)DialogButtonType.Positive);
				// The OK button starts disabled until the text-change handlers enable it.
				okButton.Enabled = false;
			}
		}

		/// <summary>
		/// With a second text, OK needs both non-empty and equal; without one, only the first must
		/// be non-empty.
		/// </summary>
		private void UpdateOkButtonState(string text1, string text2 = null)
		{
			if (okButton == null)
				return;
			if (text2 != null)
			{
				if (string.IsNullOrEmpty(text1) || string.IsNullOrEmpty(text2))
				{
					okButton.Enabled = false;
					return;
				}
			}
			else
			{
				okButton.Enabled = !string.IsNullOrEmpty(text1);
				return;
			}
			okButton.Enabled = text1.Equals(text2);
		}
	}
}
