/*
 * Color members of this partial page: two static menu title colors and a private field.
 */
using Xamarin.Forms;

namespace SetApp.Pages
{
    public partial class BaseMasterDetailPage
    {
        public static Color MenuTitleColor { get; set; }
        public static Color MenuTitleColorText { get; set; }

        private Color mOrigPageBgColor;
    }
}
