// Stand-in for Mono.Android (namespace Android.Widget): widgets keep what is set on them, so a
// text screen can show and change them; nothing is drawn. Setting Text raises AfterTextChanged and
// changing Checked raises CheckedChange, as on Android.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Text;
using Android.Text.Method;
using Android.Views;

namespace Android.Widget
{
	public enum Orientation
	{
		Horizontal = 0,
		Vertical = 1,
	}

	public class TextView : View
	{
		string text = "";
		Java.Lang.ICharSequence textFormatted;

		public TextView (Context context) : base (context)
		{
		}

		public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

		public string Text {
			get => text;
			set {
				text = value;
				textFormatted = null;
				// The event args carry null instead of the view's editable text as on Android, so
				// Editable cannot be read from them.
				AfterTextChanged?.Invoke (this, new AfterTextChangedEventArgs (null));
			}
		}

		public Java.Lang.ICharSequence TextFormatted {
			get => textFormatted ?? new SpannableString (text);
			set {
				Text = value?.ToString ();
				textFormatted = value;
			}
		}

		public string Hint { get; set; }
		public InputTypes InputType { get; set; }
		public ITransformationMethod TransformationMethod { get; set; }
		public Typeface Typeface { get; set; }
		public float TextSize { get; set; }
		public ColorStateList TextColors { get; private set; }
		public IInputFilter[] Filters { get; private set; }
		public int MaxLines { get; private set; }
		public bool SelectAllOnFocus { get; private set; }

		/// <summary>
		/// The buffer type is ignored here.
		/// </summary>
		public void SetText (string text, BufferType type) => Text = text;

		public void SetTextColor (Color color) => TextColors = ColorStateList.ValueOf (color);

		public void SetTextColor (ColorStateList colors) => TextColors = colors;

		/// <summary>
		/// The filters are only stored; no input passes through them, unlike on Android.
		/// </summary>
		public void SetFilters (IInputFilter[] filters) => Filters = filters;

		public void SetMaxLines (int maxLines) => MaxLines = maxLines;

		public void SetSelectAllOnFocus (bool selectAllOnFocus) => SelectAllOnFocus = selectAllOnFocus;

		public sealed class BufferType : Java.Lang.Object
		{
			public static BufferType Normal { get; } = new BufferType ();
		}
	}

	public class EditText : TextView
	{
		public EditText (Context context) : base (context)
		{
		}
	}

	public class Button : TextView
	{
		public Button (Context context) : base (context)
		{
		}
	}

	public abstract class CompoundButton : Button
	{
		bool isChecked;

		protected CompoundButton (Context context) : base (context)
		{
		}

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public bool Checked {
			get => isChecked;
			set {
				if (isChecked == value)
					return;
				isChecked = value;
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (value));
			}
		}

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (bool isChecked)
			{
				IsChecked = isChecked;
			}

			public bool IsChecked { get; }
		}
	}

	public class CheckBox : CompoundButton
	{
		public CheckBox (Context context) : base (context)
		{
		}
	}

	public class RadioButton : CompoundButton
	{
		public RadioButton (Context context) : base (context)
		{
		}
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context)
		{
		}

		public Orientation Orientation { get; set; }

		public new class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height)
			{
			}

			public GravityFlags Gravity { get; set; }
			public float Weight { get; set; }
		}
	}

	public class NumberPicker : LinearLayout
	{
		public NumberPicker (Context context) : base (context)
		{
		}

		public int MinValue { get; set; }
		public int MaxValue { get; set; }
		/// <summary>
		/// Value is not held between MinValue and MaxValue here, unlike Android's NumberPicker.
		/// </summary>
		public int Value { get; set; }
		public string[] DisplayedValues { get; private set; }

		public void SetDisplayedValues (string[] displayedValues) => DisplayedValues = displayedValues;
	}

	public class ProgressBar : View
	{
		public ProgressBar (Context context) : base (context)
		{
		}

		public bool Indeterminate { get; set; }
		public ColorStateList IndeterminateTintList { get; set; }
	}
}
