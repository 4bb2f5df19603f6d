using Xamarin.Forms;

namespace SetApp.Controls
{
    public class RadioButton : View
    {
        public static readonly BindableProperty CheckedProperty =
            BindableProperty.Create("Checked", typeof(bool), typeof(RadioButton), false, BindingMode.TwoWay);

        public static readonly BindableProperty TextProperty =
            BindableProperty.Create("Text", typeof(string), typeof(RadioButton), null, BindingMode.TwoWay);

        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create("TextColor", typeof(Color), typeof(RadioButton), Color.Default, BindingMode.TwoWay);

        public static readonly BindableProperty FontSizeProperty =
            BindableProperty.Create("FontSize", typeof(double), typeof(RadioButton), 0.0, BindingMode.TwoWay);

        public static readonly BindableProperty FontNameProperty =
            BindableProperty.Create("FontName", typeof(string), typeof(RadioButton), null, BindingMode.TwoWay);

        public static readonly BindableProperty ButtonIdProperty =
            BindableProperty.Create("ButtonId", typeof(int), typeof(RadioButton), 0, BindingMode.TwoWay);

        /// <summary>
        /// Receives the new state after it has been stored, like CheckBox.CheckBoxCheckedChanged.
        /// </summary>
        public event System.EventHandler<EventArgs<bool>> CheckedChanged;

        public bool Checked
        {
            get { return (bool)GetValue(CheckedProperty); }
            set
            {
                // Assigning the current value does nothing, so the handler runs once per real
                // change.
                if (value == (bool)GetValue(CheckedProperty))
                    return;

                SetValue(CheckedProperty, value);
                CheckedChanged?.Invoke(this, new EventArgs<bool>(value));
            }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// Lets XAML give a named size such as Small or Large as well as a plain number.
        /// </summary>
        [TypeConverter(typeof(FontSizeConverter))]
        public double FontSize
        {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }

        public string FontName
        {
            get { return (string)GetValue(FontNameProperty); }
            set { SetValue(FontNameProperty, value); }
        }

        public int ButtonId
        {
            get { return (int)GetValue(ButtonIdProperty); }
            set { SetValue(ButtonIdProperty, value); }
        }

        public Color TextColor
        {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }
    }
}
