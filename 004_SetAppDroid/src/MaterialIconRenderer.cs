/*
 * Makes MaterialIcon labels draw their text with the Material Icons font from the app's assets, on
 * top of the standard label rendering.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using SetApp.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AApp = Android.App.Application;
using AColor = Android.Graphics.Color;
using AMotionEvent = Android.Views.MotionEvent;
using AStateSet = Android.Util.StateSet;
using ATextView = Android.Widget.TextView;
using AWidgetLabel = Android.Widget.TextView;
using Xamarin.Forms.Internals;
using Android.Graphics;
[assembly: ExportRenderer(typeof(MaterialIcon), typeof(SetApp.Droid.MaterialIconRenderer))]

namespace SetApp.Droid
{
    public class MaterialIconRenderer : LabelRenderer
    {
        public MaterialIconRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);
            // The font file is loaded from assets on each element change, after the base call has
            // set up the native text view.
            Typeface iconfont = Typeface.CreateFromAsset(Context.Assets, "Fonts/MaterialIcons-Regular.ttf");
            Control.Typeface = iconfont;

        }
    }
}
