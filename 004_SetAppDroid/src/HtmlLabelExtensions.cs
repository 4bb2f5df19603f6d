/*
 * Turns an HTML string into styled text for an Android TextView, then colors the text of the
 * elements with ids msg-info, msg-error and msg-warning. The HTML is first adjusted and converted
 * by Android's Html.FromHtml. It is then parsed a second time with HtmlAgilityPack to pull out
 * those elements' text. That text is found in the converted string and given a resource color as
 * background with white text.
 */
using System;
using Android.Text.Style;
using HtmlAgilityPack;
using Xamarin.Forms;
using APlatform = Android.OS.Build;
using AHtml=Android.Text.Html;
using ASpannableString = Android.Text.SpannableString;
using ASpanTypes = Android.Text.SpanTypes;
using ACharSequence = Java.Lang.ICharSequence;
using AColor=Android.Graphics.Color;
using static Android.Text.Html;

namespace SetApp.Droid
{
    /// <summary>
    /// html label을 보여주기 위한 클래스
    /// </summary>
    public static class HtmlLabelExtensions
    {

        /// <summary>
        /// These are read from Application.Current.Resources once, when the class is first used, so
        /// the application resources must be loaded by then and later changes to them are not seen.
        /// </summary>
        private static Xamarin.Forms.Color colWarning = (Xamarin.Forms.Color)Application.Current.Resources["colWarning"];
        private static Xamarin.Forms.Color colError = (Xamarin.Forms.Color)Application.Current.Resources["colRedError"];
        private static Xamarin.Forms.Color colInfo = (Xamarin.Forms.Color)Application.Current.Resources["colInfo"];

        public static void SetTextFromHtml(this Android.Widget.TextView textView, string htmlText)
        {
            // Every tag beginning with "<h", headings included, gets two line breaks before it;
            // the next line turns "<br><h2>", which is now "<br><br><br><h2>", back into two
            // breaks.
            htmlText = htmlText.Replace("<h", "<br><br><h");
            htmlText = htmlText.Replace("<br><br><br>", "<br><br>");
            Android.Text.ISpanned result;
            // Below API 24 the older overload takes a custom tag handler; from API 24 on,
            // separator flags choose line breaks between blocks and no tag handler is passed.
            if (APlatform.VERSION.SdkInt < Android.OS.BuildVersionCodes.N)
            {
                result = AHtml.FromHtml(htmlText, null, new CustomTagHandler()); 
            }
            else 
            {
                result = AHtml.FromHtml(htmlText,
                    Android.Text.FromHtmlOptions.SeparatorLineBreakParagraph
                    | Android.Text.FromHtmlOptions.SeparatorLineBreakHeading
                    | Android.Text.FromHtmlOptions.SeparatorLineBreakListItem
                    | Android.Text.FromHtmlOptions.SeparatorLineBreakList
                    | Android.Text.FromHtmlOptions.SeparatorLineBreakDiv,
                    null, null);
            }


            var doc = new HtmlDocument();
            doc.LoadHtml(htmlText);

            var infoDiv = doc.GetElementbyId("msg-info");
            var errorDiv = doc.GetElementbyId("msg-error");
            var warningDiv = doc.GetElementbyId("msg-warning");

            var spannable = new ASpannableString(result);

            if (infoDiv != null)
            {
                spannable.SetSpanColorByText(infoDiv.InnerText, colInfo.GetAndroidColor());
            }
            if (errorDiv != null)
            {
                spannable.SetSpanColorByText(errorDiv.InnerText, colError.GetAndroidColor());
            }
            if (warningDiv != null)
            {
                spannable.SetSpanColorByText(warningDiv.InnerText, colWarning.GetAndroidColor());
            }

            textView.TextFormatted = spannable;
        }

        public static AColor GetAndroidColor(this Xamarin.Forms.Color color)
        {
            // Components run from 0 to 1 and are truncated after scaling, so 0.5 gives 127; alpha
            // is dropped and the result is opaque.
            int r = (int)((color.R * 255d));  // 0-255
            int g = (int)((color.G * 255d));  // 0-255
            int b = (int)((color.B * 255d));  // 0-255

            return AColor.Rgb(r, g, b);
        }

        /// <summary>
        /// span에 text와 정확히 일치하는 것을 찾아서 배경을 지정된 색으로 칠한다.
        /// </summary>
        public static void SetSpanColorByText(this ASpannableString span, string text, AColor color)
        {
            var spanText = span.ToString();
            // Only text with a newline on each side matches, and only the first match is used. In
            // "a\nWarn\nb", searching for "Warn" finds index 1 and colors positions 1 to 6.
            var index = spanText.IndexOf("\n" + text + "\n");
            if (index != -1)
            {
                // index points at the leading newline, so the span ends at index + text.Length + 1
                // and covers that newline and all of the text.
                span.SetSpan(new BackgroundColorSpan(color), index, index + text.Length + 1, ASpanTypes.ExclusiveExclusive);
                span.SetSpan(new ForegroundColorSpan(AColor.White), index, index + text.Length + 1, ASpanTypes.ExclusiveExclusive);
            }
        }
    }
}
