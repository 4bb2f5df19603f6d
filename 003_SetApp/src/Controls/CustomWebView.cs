/*
 * WebView subclass that only adds a FilePath string property.
 */
using Xamarin.Forms;

namespace SetApp.Controls
{
    public class CustomWebView : WebView
    {
        public string FilePath
        {
            get;
            set;
        }
    }
}
