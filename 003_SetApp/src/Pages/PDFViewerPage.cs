/*
 * Base page for PDF viewers. It shows the status bar when connected, then a full-height
 * CustomWebView whose FilePath the subclasses set. On iOS it pauses the command queue while the
 * page is visible and restarts it with ForceNext when the page leaves.
 */
using SetApp.Common;
using SetApp.Controls;
using SetApp.Protocol;
using SetApp.Protocol.Commands;
using Xamarin.Forms;

namespace SetApp.Pages
{
    public class PDFViewerPage : ContentPage
    {
        /// <summary>
        /// Internal, so subclass constructors can set FilePath after this base constructor has
        /// created the view.
        /// </summary>
        internal CustomWebView customWebView;
        public PDFViewerPage()
        {
            InitMainLayout();
        }

        void InitMainLayout()
        {
            StackLayout mainStackLayout = new StackLayout { Spacing = 0 };

            if (HSDevice.Current.IsConnected())
            {
                View footer = DeviceStatus.Current.GetInterface();
                mainStackLayout.Children.Add(footer);
            }

            customWebView = new CustomWebView
            {
                VerticalOptions = LayoutOptions.FillAndExpand,

            };

            mainStackLayout.Children.Add(customWebView);

            Content = mainStackLayout;
        }

        protected override void OnAppearing()
        {
			// The queue is paused before base.OnAppearing, and resumed only after
			// base.OnDisappearing.
			if (App.IsiOS)
				HSCommandQueue.Current.Pause();
            base.OnAppearing();
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            if (App.IsiOS)
            {
                HSCommandQueue.Current.ForceNext();
            }
        }
    }
}
