/*
 * Two PDF viewer pages, one for the installation manual and one for the maintenance manual. Each
 * sets its localized title and its document path from AppConfig on the inherited web view.
 */
using SetApp.Common;
using SetApp.Controls;
using Xamarin.Forms;

namespace SetApp.Pages
{
    public class InstallationPage : PDFViewerPage
    {
        public InstallationPage()
        {
            Title = LangManager.Current.GetLocal("informations_manual");
            customWebView.FilePath = AppConfig.InstallationDocument;
        }
    }
    public class MaintenancePage : PDFViewerPage
    {
        public MaintenancePage()
        {
            Title = LangManager.Current.GetLocal("informations_manual_maintenance");
            customWebView.FilePath = AppConfig.MaintenanceDocument;
        }
    }
}
