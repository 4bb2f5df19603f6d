/*
 * Sets this page's menu as the master, colors the detail navigation bar, and returns true from the
 * back handler so the back button is ignored.
 */
using Xamarin.Forms;

namespace SetApp.Pages
{
    class BluetoothMasterDetailPage : BaseMasterDetailPage
    {
        public BluetoothMasterDetailPage()
            : base()
        {
            Master = new BluetoothMenuPage(this);

            DetailPage.BarBackgroundColor = MenuTitleColor;
            DetailPage.BarTextColor = MenuTitleColorText;

            Detail = DetailPage;
        }

        protected override bool OnBackButtonPressed()
        {
            return true;
        }
    }
}
