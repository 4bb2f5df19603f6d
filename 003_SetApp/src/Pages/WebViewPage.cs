/*
 * Base for the HTML text pages. It adds the status bar when connected, then a web view over
 * htmlSource. Subclasses set Title and Text, then assign GenerateHtml() to htmlSource.Html. Links
 * with mailto, tel or http prefixes open outside the app and are cancelled inside the view.
 */
using System;
using SetApp.Common;
using SetApp.Protocol;
using Xamarin.Forms;

namespace SetApp.Pages
{
    public class WebViewPage : ContentPage
    {
        internal HtmlWebViewSource htmlSource;
        internal bool showOptOut;
        /// <summary>
        /// Inserted into the body without escaping, so it must already be valid HTML markup.
        /// </summary>
        protected String Text;

        public WebViewPage(bool showOptOut = false)
        {
            this.showOptOut = showOptOut;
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

            htmlSource = new HtmlWebViewSource();
            WebView webview = new WebView
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Source = htmlSource,
            };
            webview.Navigating += OnNavigating;
            mainStackLayout.Children.Add(webview);

            Content = mainStackLayout;
        }

        void OnNavigating(object sender, WebNavigatingEventArgs e)
        {
            // The "http" prefix also matches https links. Links with any other scheme keep loading
            // inside the web view.
            if (e.Url.StartsWith("mailto:", StringComparison.Ordinal) || e.Url.StartsWith("tel:", StringComparison.Ordinal) || e.Url.StartsWith("http"))
            {
                Device.OpenUri(new Uri(e.Url));
                e.Cancel = true;
            }
        }

        protected String GenerateHtml()
        {
            // Reads Title and Text at call time, so subclasses must set both before calling.
            return "<html><head><title>" + Title + "</title><link rel=\"stylesheet\" type=\"text/css\" href=\"setapp.css\" /></head><body>" + Text + "</body></html>";
        }

    }
}
