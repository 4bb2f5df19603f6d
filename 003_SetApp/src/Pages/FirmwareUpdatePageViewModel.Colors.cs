/*
 * One private color field belonging to this partial view model class.
 */
using Xamarin.Forms;

namespace SetApp.Pages
{
    public partial class FirmwareUpdatePageViewModel
    {
        private Color mUpdateInformationTextColor;
    }
}
