/*
 * One private color field belonging to this partial settings class.
 */
using Xamarin.Forms;

namespace SetApp.Pages
{
    public partial class DevAppSettings
    {
        private Color curColor;
    }
}
