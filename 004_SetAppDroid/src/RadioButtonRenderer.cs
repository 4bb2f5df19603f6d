/*
 * Renders the shared RadioButton control as a native Android RadioButton and mirrors Checked,
 * Text, TextColor, FontName and FontSize onto it. OnElementChanged copies the current values and
 * attaches handlers. Later element edits arrive by property name in ElementOnPropertyChanged, and
 * taps on the widget write Checked back to the element. Font and color updates go through
 * TrySetFont and UpdateTextColor, which both paths share.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Widget;
using SetApp.Controls;
using Xamarin.Forms.Platform.Android;
using AWidgetRadioButton = Android.Widget.RadioButton;
using XFRadioButton = SetApp.Controls.RadioButton;

[assembly: Xamarin.Forms.ExportRenderer(typeof(XFRadioButton), typeof(SetApp.Droid.RadioButtonRenderer))]

namespace SetApp.Droid
{
    /// <summary>
    /// RadioButton 렌더러
    /// </summary>
    public class RadioButtonRenderer : ViewRenderer<XFRadioButton, AWidgetRadioButton>
    {
        /// <summary>
        /// Holds the text colors of a freshly built native radio button, so a Default TextColor can
        /// restore the platform colors with their states.
        /// </summary>
        private ColorStateList _defaultTextColor;

        /// <summary>
        /// 생성자
        /// </summary>
        public RadioButtonRenderer(Context context) : base(context)
        {

        }

        /// <summary>
        /// 엔진이 변경됐을때
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<XFRadioButton> e)
        {
            base.OnElementChanged(e);
            if (e.OldElement != null)
            {
                e.OldElement.PropertyChanged -= ElementOnPropertyChanged;
            }

            if (e.NewElement == null)
            {
                return;
            }

            // The widget is built once, so its default colors are captured before any color is
            // applied.
            if (Control == null)
            {
                var radioButton = new AWidgetRadioButton(Context);

                _defaultTextColor = radioButton.TextColors;

                SetNativeControl(radioButton);
            }

            Control.Text = e.NewElement.Text;
            Control.Checked = e.NewElement.Checked;
            Control.CheckedChange += RadioCheckedChanged;
            Element.PropertyChanged += ElementOnPropertyChanged;

            UpdateTextColor();

            // Zero or negative sizes keep the widget's own size; the value goes to
            // TextView.TextSize, which Android reads as scaled pixels.
            if (e.NewElement.FontSize > 0)
            {
                Control.TextSize = (float)e.NewElement.FontSize;
            }

            if (!string.IsNullOrEmpty(e.NewElement.FontName))
            {
                Control.Typeface = TrySetFont(e.NewElement.FontName);
            }

        }

        private void ElementOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Property names are matched as strings, and any other property is ignored.
            switch (e.PropertyName)
            {
                case "Checked":
                    Control.Checked = Element.Checked;
                    break;
                case "Text":
                    Control.Text = Element.Text;
                    break;
                case "TextColor":
                    UpdateTextColor();
                    break;
                case "FontName":
                    if (!string.IsNullOrEmpty(Element.FontName))
                    {
                        Control.Typeface = TrySetFont(Element.FontName);
                    }
                    break;
                case "FontSize":
                    if (Element.FontSize > 0)
                    {
                        Control.TextSize = (float)Element.FontSize;
                    }
                    break;
            }
        }

        private void RadioCheckedChanged(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            Element.Checked = e.IsChecked;
        }

        /// <summary>
        /// Tries the name as an asset path, then as a file path, and logs each failure to the
        /// console. If both throw, it falls back to Typeface.Default, so a name found in neither
        /// place gives the default font.
        /// </summary>
        private Typeface TrySetFont(string fontName)
        {
            try
            {
                return Typeface.CreateFromAsset(Context.Assets, fontName);
            }
            catch (Exception e)
            {
                System.Console.Write("not found in assets {0}", e);
                try
                {
                    return Typeface.CreateFromFile(fontName);
                }
                catch (Exception d)
                {
                    System.Console.Write(d);
                }
            }

            return Typeface.Default;
        }

        private void UpdateTextColor()
        {
            if (Control == null || Element == null)
                return;

            // Default means no color was chosen, so the saved ColorStateList comes back; any other
            // color is applied as one color for all states.
            if (Element.TextColor == Xamarin.Forms.Color.Default)
            {
                Control.SetTextColor(_defaultTextColor);
            }
            else
            {
                Control.SetTextColor(Element.TextColor.ToAndroid());
            }
        }
    }
}
