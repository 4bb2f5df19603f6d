/*
 * Restyles the native text field of each CustomEntry: a bottom-border drawable on API 21 and
 * later, fixed padding below that, gray text, and select-all on focus.
 */
using Android.Content;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Views;
using Android.Webkit;
using Android.Widget;

[assembly: ExportRenderer(typeof(SetApp.Controls.CustomEntry), typeof(SetApp.Droid.CustomEntryRenderer))]

namespace SetApp.Droid
{
    public class CustomEntryRenderer : EntryRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            if (Control != null)
            {
                if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
                    Control.Background = Resources.GetDrawable("EntryBorderBottom.xml"); // rectangle at Drawable folder
                else
                {
                    // Padding is in pixels: 8 left, 30 top, 0 right, 30 bottom.
                    Control.SetPadding(8, 30, 0, 30);
                }

                Control.SetTextColor(Android.Graphics.Color.Gray);
            }
            // OldElement is null only on the first attach, so select-all on focus is set then.
            if (e.OldElement == null)
            {
                Control.SetSelectAllOnFocus(true);
            }
        }
    }
}
