/*
 * Three static colors, readable anywhere but settable only inside this partial class, in any part.
 */
using Xamarin.Forms;

namespace SetApp.Pages
{
    public partial class FlushMessagePage
    {
        public static Color ColorError { get; private set; }
        public static Color ColorWarning { get; private set; }
        public static Color ColorInfo { get; private set; }
    }
}
