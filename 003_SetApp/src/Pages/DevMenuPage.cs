/*
 * Builds the developer tab page, which hosts four child pages and gives each an icon and a title;
 * the tabs appear in the order Settings, Errors, Saves, Log.
 */
using Xamarin.Forms;

namespace SetApp.Pages
{
    public partial class DevMenuPage : TabbedPage
    {
        /// <summary>
        /// Runs once, before the type is first used, so Application.Current and its resources must
        /// already exist; the casts expect both keys to hold Color values.
        /// </summary>
        static DevMenuPage()
        {
            MenuTitleColor = (Color)Application.Current.Resources["colMenuBlue"];
            MenuTitleColorText = (Color)Application.Current.Resources["colMenuBlueText"];
        }

        public DevMenuPage()
        {
            this.Title = "Developer Menu";

            var devEnv = new DevAppSettings();

            var settings = new DevSettingsPage();
            var messagePage = new DevWarningPage();
            var logPage = new CommandLogPage();

            settings.Icon = "ic_settings.png";
            devEnv.Icon = "ic_phonelink.png";
            messagePage.Icon = "ic_warning.png";
            logPage.Icon = "ic_description.png";

            settings.Title = "Settings";
            devEnv.Title = "Saves";
            messagePage.Title = "Errors";
            logPage.Title = "Log";

            this.Children.Add(settings);
            this.Children.Add(messagePage);
            this.Children.Add(devEnv);
            this.Children.Add(logPage);
        }
    }
}
