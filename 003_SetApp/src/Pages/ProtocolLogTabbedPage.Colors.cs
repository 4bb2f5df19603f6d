/*
 * Static title colors for the menu, shared by every instance and publicly settable.
 */
using Xamarin.Forms;

namespace SetApp.Pages
{
    public partial class ProtocolLogTabbedPage
    {
        public static Color MenuTitleColor { get; set; }
        public static Color MenuTitleColorText { get; set; }
    }
}
