/*
 * Web view page that shows the localized data protection text; it is the only one of these pages
 * built with showOptOut true.
 */
using SetApp.Common;
using Xamarin.Forms;

namespace SetApp.Pages
{
    public class ProtectionPage : WebViewPage
    {
        public ProtectionPage() : base(showOptOut: true)
        {
            Title = LangManager.Current.GetLocal("informations_dataproctection");
            Text = LangManager.Current.GetLocal("page_information_protection");

            htmlSource.Html = GenerateHtml();
        }
    }
}
