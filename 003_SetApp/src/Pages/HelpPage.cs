/*
 * Shows the localized support text in a web view. A fixed version placeholder in that text is
 * replaced with a localized label and App.Version.
 */
using System;
using SetApp.Common;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SetApp.Pages
{
    public class HelpPage : WebViewPage
    {
        public HelpPage() : base(showOptOut: false)
        {
            Title = LangManager.Current.GetLocal("informations_help");
            // Replace changes the text only when it contains this exact div literal; otherwise the
            // text is left as is.
            Text = LangManager.Current.GetLocal("page_support_text").Replace("<div class='appversion'>V1.0.0:</div>", "<div class='appversion'>" + LangManager.Current.GetLocal("helps_info_version") + " " + App.Version + "</div>");

            htmlSource.Html = GenerateHtml();

        }
    }
}
