/*
 * Declares the color fields of DeviceStatus: two static colors shared by every instance, and four
 * colors held per instance.
 */
using Xamarin.Forms;

namespace SetApp.Common
{
    public partial class DeviceStatus
    {
        private static Color simulationColor;
        private static Color liveColor;

        private Color _messageBackgroundColor;
        private Color _simValveColor1;
        private Color _simValveColor2;
        private Color _simSignalColor;
    }
}
