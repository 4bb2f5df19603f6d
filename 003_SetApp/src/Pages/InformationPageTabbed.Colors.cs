/*
 * Static title colors for the menu, settable from anywhere and shared across instances.
 */
using Xamarin.Forms;

namespace SetApp.Pages
{
    public partial class InformationPageTabbed
    {
        public static Color MenuTitleColor { get; set; }
        public static Color MenuTitleColorText { get; set; }
    }
}
