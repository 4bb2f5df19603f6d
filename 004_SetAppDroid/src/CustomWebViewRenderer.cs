using System;
using System.IO;
using System.Text;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Pdf;
using Android.OS;
using Android.Webkit;
using SetApp.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AWebView = Android.Webkit.WebView;

[assembly: ExportRenderer(typeof(SetApp.Controls.CustomWebView), typeof(SetApp.Droid.CustomWebViewRenderer))]

namespace SetApp.Droid
{
    /// <summary>
    /// Shows the PDF at CustomWebView.FilePath: Android's WebView cannot show a PDF, so each page is
    /// drawn on a white bitmap and the pages are loaded one under the other as PNG images.
    /// </summary>
    public class CustomWebViewRenderer : WebViewRenderer
    {
        /// <summary>Pixels drawn per PDF point, so the pages stay sharp when the view widens them.</summary>
        const int Scale = 2;

        public CustomWebViewRenderer() : base()
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);
            if (!(e.NewElement is CustomWebView view) || !System.IO.File.Exists(view.FilePath))
                return;

            var html = new StringBuilder("<html><body style=\"margin:0\">");
            var renderer = new PdfRenderer(ParcelFileDescriptor.Open(new Java.IO.File(view.FilePath), ParcelFileMode.ReadOnly));
            for (int i = 0; i < renderer.PageCount; i++)
            {
                var page = renderer.OpenPage(i);
                using (var bitmap = Bitmap.CreateBitmap(page.Width * Scale, page.Height * Scale, Bitmap.Config.Argb8888))
                using (var png = new MemoryStream())
                {
                    bitmap.EraseColor(Android.Graphics.Color.White.ToArgb());
                    page.Render(bitmap, null, null, PdfRenderMode.ForDisplay);
                    page.Close();
                    bitmap.Compress(Bitmap.CompressFormat.Png, 100, png);
                    html.Append("<img style=\"width:100%\" src=\"data:image/png;base64,").Append(Convert.ToBase64String(png.ToArray())).Append("\"/>");
                }
            }
            renderer.Close();
            Control.LoadDataWithBaseURL(null, html.Append("</body></html>").ToString(), "text/html", "utf-8", null);
        }
    }
}
