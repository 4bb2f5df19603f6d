// Stand-in for Xamarin.Forms' Android platform, which runs the app headless on a text screen:
// open Android dialogs (Android.App.Dialog.Showing) as lines, answered through their own handlers.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Text;
using Android.Text.Method;
using Android.Widget;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
	public partial class TextScreen
	{
		static Dialog TopAndroidDialog () => Dialog.Showing.Count > 0 ? Dialog.Showing [Dialog.Showing.Count - 1] : null;

		/// <summary>
		/// Back on a dialog that is not cancelable throws here, unlike Android, where the back key
		/// is simply ignored for such a dialog.
		/// </summary>
		static void BackOnAndroidDialog (Dialog dialog)
		{
			if (!dialog.Cancelable)
				throw new InvalidOperationException ("this dialog cannot be cancelled");
			dialog.Dismiss ();
		}

		void RenderAndroidDialog (Dialog dialog, List<string> lines)
		{
			lines.Add ($"== {dialog.Title} ==");
			if (!(dialog is AlertDialog alert))
				return;
			lines.AddRange (TextLines (alert.Message));
			if (alert is ProgressDialog progress)
				lines.Add (ProgressLine (progress));
			for (var i = 0; i < (alert.Items?.Length ?? 0); i++) {
				var which = i;
				if (alert.CheckedItems != null) {
					lines.Add (Numbered ((alert.CheckedItems [i] ? "[x] " : "[ ] ") + alert.Items [i], () => {
						alert.CheckedItems [which] = !alert.CheckedItems [which];
						alert.MultiChoiceClick?.Invoke (alert, new DialogMultiChoiceClickEventArgs (which, alert.CheckedItems [which]));
					}));
				} else {
					lines.Add (Numbered ((alert.CheckedItem == i ? "(o) " : "( ) ") + alert.Items [i], () => {
						alert.CheckedItem = which;
						alert.ItemClick?.Invoke (alert, new DialogClickEventArgs (which));
					}));
				}
			}
			if (alert.View != null)
				lines.AddRange (AndroidLines (alert.View));
			var buttons = new List<string> ();
			foreach (var which in new[] { DialogButtonType.Neutral, DialogButtonType.Negative, DialogButtonType.Positive }) {
				if (!alert.Buttons.TryGetValue ((int) which, out var button))
					continue;
				buttons.Add (Numbered ($"[{button.Button.Text}]", () => {
					// As on Android, a button click closes the dialog after its handler.
					button.Handler?.Invoke (alert, new DialogClickEventArgs ((int) which));
					alert.Dismiss ();
				}, enabled: button.Button.Enabled));
			}
			if (buttons.Count > 0)
				lines.Add (string.Join ("  ", buttons));
		}

		/// <summary>
		/// Only the literal %1d and %2d in the number format are replaced, and the percent format
		/// is checked only for null, so its own settings are not used; Android's ProgressDialog
		/// formats both texts through the formats it was given.
		/// </summary>
		static string ProgressLine (ProgressDialog progress)
		{
			var share = progress.Max > 0 ? Math.Clamp ((double) progress.Progress / progress.Max, 0, 1) : 0;
			var filled = (int) Math.Round (share * 20);
			var numbers = (progress.ProgressNumberFormat ?? "").Replace ("%1d", progress.Progress.ToString ()).Replace ("%2d", progress.Max.ToString ());
			return "[" + new string ('#', filled) + new string ('-', 20 - filled) + "]"
				+ (progress.ProgressPercentFormat != null ? $" {share * 100:0}%" : "") + (numbers.Length > 0 ? " " + numbers : "");
		}

		/// <summary>The lines of a dialog's own view: text fields to type into, number pickers to set, boxes to tick.</summary>
		List<string> AndroidLines (AView view)
		{
			var lines = new List<string> ();
			switch (view) {
			case NumberPicker picker:
				var shown = picker.DisplayedValues != null && picker.Value - picker.MinValue < picker.DisplayedValues.Length ? picker.DisplayedValues [picker.Value - picker.MinValue] : picker.Value.ToString ();
				lines.Add (Numbered ($"[{shown} of {picker.MinValue}..{picker.MaxValue}]", null, text => SetNumber (picker, text), picker.Enabled));
				break;
			case LinearLayout layout when layout.Orientation == Orientation.Horizontal:
				var row = string.Join ("  ", layout.Children.Select (c => string.Join ("  ", AndroidLines (c))).Where (s => s.Length > 0));
				if (row.Length > 0)
					lines.Add (row);
				break;
			case global::Android.Views.ViewGroup group:
				foreach (var child in group.Children)
					lines.AddRange (AndroidLines (child));
				break;
			case EditText edit:
				var password = edit.TransformationMethod is PasswordTransformationMethod || (edit.InputType & InputTypes.TextVariationPassword) != 0;
				var text = string.IsNullOrEmpty (edit.Text) ? (string.IsNullOrEmpty (edit.Hint) ? "" : $"({edit.Hint})") : password ? new string ('*', edit.Text.Length) : edit.Text;
				lines.Add (Numbered ($"{{{text}}}", null, typed => {
					var max = edit.Filters?.OfType<InputFilterLengthFilter> ().Select (f => f.Max).DefaultIfEmpty (int.MaxValue).Min () ?? int.MaxValue;
					edit.Text = typed.Length > max ? typed.Substring (0, max) : typed;
				}, edit.Enabled));
				break;
			case CompoundButton box:
				lines.Add (Numbered ((box.Checked ? "[x] " : "[ ] ") + box.Text, () => box.Checked = box is global::Android.Widget.RadioButton || !box.Checked, enabled: box.Enabled));
				break;
			case TextView label:
				lines.AddRange (TextLines (label.Text));
				break;
			case global::Android.Widget.ProgressBar bar:
				if (bar.Indeterminate)
					lines.Add ("(working...)");
				break;
			}
			return lines;
		}

		/// <summary>A number picker takes its number or one of its shown values.</summary>
		static void SetNumber (NumberPicker picker, string text)
		{
			var index = picker.DisplayedValues == null ? -1 : Array.FindIndex (picker.DisplayedValues, v => string.Equals (v.Trim (), text.Trim (), StringComparison.OrdinalIgnoreCase));
			var value = index >= 0 ? picker.MinValue + index : int.TryParse (text, out var n) ? n : throw new InvalidOperationException ("give a number");
			if (value < picker.MinValue || value > picker.MaxValue)
				throw new InvalidOperationException ($"give a number from {picker.MinValue} to {picker.MaxValue}");
			picker.Value = value;
		}
	}
}
