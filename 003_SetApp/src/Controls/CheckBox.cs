/*
 * Holds the bindable state of a check box, namely its checked flag, label text, description, font,
 * colour and numeric id. It notifies listeners of checked changes through the
 * CheckBoxCheckedChanged delegate.
 */
using Xamarin.Forms;

namespace SetApp.Controls
{
    public class CheckBox : View
    {
        public static readonly BindableProperty CheckedProperty =
            BindableProperty.Create("Checked", typeof(bool), typeof(CheckBox), false, BindingMode.TwoWay);

        public static readonly BindableProperty TextProperty =
            BindableProperty.Create("Text", typeof(string), typeof(CheckBox), null, BindingMode.TwoWay);

        public static readonly BindableProperty DescriptionProperty =
            BindableProperty.Create("Description", typeof(string), typeof(CheckBox), null, BindingMode.TwoWay);

        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create("TextColor", typeof(Color), typeof(CheckBox), new Color(), BindingMode.TwoWay);

        public static readonly BindableProperty FontSizeProperty =
            BindableProperty.Create("FontSize", typeof(double), typeof(CheckBox), 0.0, BindingMode.TwoWay);

        public static readonly BindableProperty FontNameProperty =
            BindableProperty.Create("FontName", typeof(string), typeof(CheckBox), null, BindingMode.TwoWay);

        public static readonly BindableProperty CheckBoxIdProperty =
            BindableProperty.Create("CheckBoxId", typeof(int), typeof(CheckBox), 0, BindingMode.TwoWay);

        /// <summary>
        /// Receives the new checked value, but is invoked only from the Checked property setter.
        /// </summary>
        public System.EventHandler<EventArgs<bool>> CheckBoxCheckedChanged;

        public bool Checked
        {
            get { return (bool)GetValue(CheckedProperty); }
            // Comparing first means the delegate fires only on a real change, so setting the same
            // value twice raises one notification. Updates that reach CheckedProperty through
            // SetValue or a binding skip this setter and raise nothing.
            set
            {
                if (value == (bool)GetValue(CheckedProperty))
                    return;

                SetValue(CheckedProperty, value);
                CheckBoxCheckedChanged?.Invoke(this, new EventArgs<bool>(value));
            }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public string Description
        {
            get { return (string)GetValue(DescriptionProperty); }
            set { SetValue(DescriptionProperty, value); }
        }

        /// <summary>
        /// The converter lets markup give named font sizes as well as plain numbers.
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
        public int CheckBoxId
        {
            get { return (int)GetValue(CheckBoxIdProperty); }
            set { SetValue(CheckBoxIdProperty, value); }
        }

        public Color TextColor
        {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }
    }
}
