using Xamarin.Forms;

namespace SetApp.Pages
{
    /// <summary>
    /// Busy bar: IsEnabled is the busy flag, which the platform renderer shows as an endless
    /// animation.
    /// </summary>
    public class ActivityBar : ProgressBar
    {
        public void Start() => IsEnabled = true;

        public void Stop() => IsEnabled = false;
    }
}
