/*
 * Web view page that shows the localized legal text under the localized law title, with the
 * opt-out flag off.
 */
using SetApp.Common;
using Xamarin.Forms;

namespace SetApp.Pages
{
    public class PolicyPage : WebViewPage
    {
        public PolicyPage() : base(showOptOut: false)
        {
            Title = LangManager.Current.GetLocal("informations_law");
            Text = LangManager.Current.GetLocal("page_information_legal");

            htmlSource.Html = GenerateHtml();

        }
    }
}
