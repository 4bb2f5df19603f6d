/*
 * Two static menu title colors, publicly settable and shared by all instances.
 */
using Xamarin.Forms;

namespace SetApp.Pages
{
    public partial class DevMenuPage
    {
        public static Color MenuTitleColor { get; set; }
        public static Color MenuTitleColorText { get; set; }
    }
}
