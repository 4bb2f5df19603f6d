// Stand-in for the Rg.Plugins.Popup package (Rg.Plugins.Popup.Extensions): only the members SetApp calls.
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Extensions
{
    public static class NavigationExtension
    {
        /// <summary>
        /// Opens the popup above every page of this navigation.
        /// </summary>
        public static Task PushPopupAsync(this INavigation sender, PopupPage page)
        {
            return PopupNavigation.Instance.PushAsync(page);
        }
    }
}
