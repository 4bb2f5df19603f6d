/*
 * Shows an HtmlLabel's Text as formatted HTML by passing it to SetTextFromHtml when the element is
 * attached and again whenever Text changes.
 */
using System.ComponentModel;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using HtmlAgilityPack;
using SetApp.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using APlatform = Android.OS.Build;
using AColor = Android.Graphics.Color;
[assembly: ExportRenderer(typeof(HtmlLabel), typeof(SetApp.Droid.HtmlLabelRenderer))]

namespace SetApp.Droid
{
    /// <summary>
    /// HTML 라벨 렌더러
    /// </summary>
    public class HtmlLabelRenderer : LabelRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            // The base call runs first so the native view exists and holds the plain text, which
            // is then replaced by the formatted version; null Text leaves the base result.
            base.OnElementChanged(e);
            if (Element != null)
            {
                if (Element.Text != null)
                {
                    Control?.SetTextFromHtml(Element.Text);
                }
            }

        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (Element != null)
            {
                if (Element.Text != null)
                {
                    // Changes to any other property are left to the base renderer.
                    if (e.PropertyName == Label.TextProperty.PropertyName)
                    {
                        Control?.SetTextFromHtml(Element.Text);
                    }

                }
            }

        }
    }
}
