// Stand-in for the Rg.Plugins.Popup package (Rg.Plugins.Popup.Pages.PopupPage): only the members SetApp calls.
using System;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    /// <summary>
    /// A content page shown above the current page by PopupNavigation.
    /// </summary>
    public class PopupPage : ContentPage
    {
        /// <summary>
        /// Raised when the area around the popup's content is tapped.
        /// </summary>
        public event EventHandler BackgroundClicked;

        /// <summary>
        /// When true, as by default, a tap beside the content also removes the popup.
        /// </summary>
        public bool CloseWhenBackgroundIsClicked { get; set; } = true;

        /// <summary>
        /// Called by whatever shows the popup when the user taps beside its content.
        /// </summary>
        public void SendBackgroundClick()
        {
            BackgroundClicked?.Invoke(this, EventArgs.Empty);
            if (CloseWhenBackgroundIsClicked)
                PopupNavigation.Instance.Remove(this);
        }
    }
}
