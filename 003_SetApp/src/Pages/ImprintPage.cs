/*
 * Web view page that shows the localized imprint text under the localized about title, with the
 * opt-out flag off.
 */
using SetApp.Common;
using Xamarin.Forms;

namespace SetApp.Pages
{
    public class ImprintPage : WebViewPage
    {
        public ImprintPage() : base(showOptOut: false)
        {
            Title = LangManager.Current.GetLocal("informations_about");

            Text = LangManager.Current.GetLocal("page_impressum_text");

            htmlSource.Html = GenerateHtml();
        }
    }
}
