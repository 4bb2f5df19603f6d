/*
 * Renders the shared CheckBox control as a native Android CheckBox and keeps Text and Checked in
 * step between the two. Element changes copy the values across and attach handlers. Element edits
 * reach the widget through ElementOnPropertyChanged, and taps on the widget flow back through
 * CheckBoxCheckedChange.
 */
using System.ComponentModel;
using Android.Content;
using Android.Widget;
using SetApp.Controls;
using Xamarin.Forms.Platform.Android;
using AWidgetCheckBox = Android.Widget.CheckBox;
using XFCheckBox = SetApp.Controls.CheckBox;

[assembly: Xamarin.Forms.ExportRenderer(typeof(XFCheckBox), typeof(SetApp.Droid.CheckBoxRenderer))]

namespace SetApp.Droid
{
    /// <summary>
    /// CheckBox 렌더러
    /// </summary>
    public class CheckBoxRenderer : ViewRenderer<XFCheckBox, AWidgetCheckBox>
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public CheckBoxRenderer(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<XFCheckBox> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement != null)
            {
                e.OldElement.PropertyChanged -= ElementOnPropertyChanged;
            }

            // A null new element means the renderer is being detached, so only the removal of the
            // old handler above applies.
            if (e.NewElement == null)
            {
                return;
            }

            // The native widget is built once and reused when the renderer gets a new element.
            if (Control == null)
            {
                var checkBox = new AWidgetCheckBox(Context);

                SetNativeControl(checkBox);
            }

            Control.Text = e.NewElement.Text;
            Control.Checked = e.NewElement.Checked;
            Control.CheckedChange += CheckBoxCheckedChange;
            Element.PropertyChanged += ElementOnPropertyChanged;
        }

        private void ElementOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (Control == null)
            {
                return;
            }

            switch (e.PropertyName)
            {
                case "Checked":
                    // This comparison ends the round trip: a tap writes Element.Checked, which
                    // raises this handler again, and the widget is only written when its state
                    // differs.
                    if (Control.Checked != Element.Checked)
                    {
                        Control.Checked = Element.Checked;
                    }
                    break;
                case "Text":
                    Control.Text = Element.Text;
                    break;
            }
        }

        private void CheckBoxCheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            Element.Checked = e.IsChecked;
        }
    }
}
