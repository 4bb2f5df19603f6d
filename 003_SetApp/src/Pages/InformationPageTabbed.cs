/*
 * Groups the imprint, policy and data protection pages as tabs that show only an icon.
 */
using SetApp.Common;
using SetApp.CListView;
using SetApp.Controls;
using Xamarin.Forms;

namespace SetApp.Pages
{
    public partial class InformationPageTabbed : TabbedPage
    {
        /// <summary>
        /// Reads the menu colors from the application resources once, before the first instance; a
        /// missing key throws when the type is first used.
        /// </summary>
        static InformationPageTabbed()
        {
            MenuTitleColor = (Color)Application.Current.Resources["colMenuBlue"];
            MenuTitleColorText = (Color)Application.Current.Resources["colMenuBlueText"];
        }

        public InformationPageTabbed()
        {
            Title = LangManager.Current.GetLocal("informations");
            ImprintPage imprintTab= new ImprintPage();
			ProtectionPage protectionTab= new ProtectionPage();
            PolicyPage policyTab = new PolicyPage();

			// Clearing the titles makes each tab show only its icon.
			imprintTab.Title = "";
            protectionTab.Title = "";
			policyTab.Title = "";

            imprintTab.Icon = "ic_location_city.png";
            protectionTab.Icon = "ic_https.png";
			policyTab.Icon = "ic_gavel.png";

			// Tabs are added in the order imprint, policy, protection, not in the order they were
			// created.
			Children.Add(imprintTab);
            Children.Add(policyTab);
            Children.Add(protectionTab);
        }
    }
}
