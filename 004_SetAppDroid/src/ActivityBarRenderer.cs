/*
 * Custom renderer for the shared ActivityBar control. It shows the native Android progress bar as
 * an indeterminate spinner while the element is enabled, tints that spinner with a fixed hex
 * colour, and updates it whenever an element property changes.
 */
using System.ComponentModel;
using Android.Content.Res;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ProgressBarRenderer = Xamarin.Forms.Platform.Android.ProgressBarRenderer;

[assembly: ExportRenderer(typeof(SetApp.Pages.ActivityBar), typeof(SetApp.Droid.ActivityBarRenderer))]

namespace SetApp.Droid
{
    public class ActivityBarRenderer : ProgressBarRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<ProgressBar> e)
        {
            base.OnElementChanged(e);
            // Nothing is configured when the element is being detached (NewElement is null) or
            // when the base class has not created a native control.
            if (e.NewElement == null || Control == null)
                return;
            Control.Indeterminate = Element.IsEnabled;
            Control.IndeterminateTintList = ColorStateList.ValueOf(Color.FromHex("F2DF39").ToAndroid());
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Every property change re-reads IsEnabled, so enabling or disabling the element turns
            // the spinner on or off.
            if (Control != null)
                Control.Indeterminate = Element.IsEnabled;
        }
    }
}
