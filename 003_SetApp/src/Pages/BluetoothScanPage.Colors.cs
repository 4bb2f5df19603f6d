/*
 * Two private color fields belonging to this partial scan page class.
 */
using Xamarin.Forms;

namespace SetApp.Pages
{
    public partial class BluetoothScanPage
    {
        private Color mBackgroundColor;
        private Color mSimulationColor;
    }
}
