using Android.Content;
using Android.Graphics;
using Android.Webkit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AWebView = Android.Webkit.WebView;

[assembly: ExportRenderer(typeof(SetApp.Controls.CustomWebView), typeof(SetApp.Droid.CustomWebViewRenderer))]

namespace SetApp.Droid
{
    /// <summary>
    /// Plain WebView renderer with no extra behaviour.
    /// </summary>
    public class CustomWebViewRenderer : WebViewRenderer
    {
        public CustomWebViewRenderer() : base()
        {

        }
    }
}
