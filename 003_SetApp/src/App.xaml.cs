/*
 * Builds the app shell: a navigation page rooted at StartPage and colored from XAML resources, a
 * static CustomSettings instance, and a ServiceProvider with the app's services. The lifecycle
 * overrides keep a static sleep flag, which DeviceStatus checks to skip polling, and save settings
 * whenever the app goes to the background.
 */
using System;
using SetApp.Common;
using SetApp.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SetApp
{
    public partial class App : Application
    {
        private static bool _sleepMode;
        public ServiceProvider Services;

        public static CustomSettings Settings { get; private set; }

        public static bool IsSleepMode => _sleepMode;

        public static string Version => $"{Xamarin.Essentials.AppInfo.VersionString} ({Xamarin.Essentials.AppInfo.BuildString})";

        public static bool IsDebug { get; private set; }
        /// <summary>
        /// True when the installed app name begins with "Test"; IsRelease is then false as well.
        /// </summary>
        public static bool IsTest => Xamarin.Essentials.AppInfo.Name.StartsWith("Test");
        public static bool IsRelease => !IsDebug && !IsTest;

        public static bool IsAndroid => Device.RuntimePlatform == "Android";

        /// <summary>
        /// Any platform other than Android counts as iOS here.
        /// </summary>
        public static bool IsiOS => !IsAndroid;

        public static App Current => (App)Xamarin.Forms.Application.Current;

        public App()
        {
            InitializeComponent();

            NavigationPage navPage = new NavigationPage(new StartPage());
            // InitializeComponent must run first, because these colors come from the resource
            // dictionary it loads.
            navPage.BarBackgroundColor = (Color)Resources["colMenuBlue"];
            navPage.BarTextColor = (Color)Resources["colMenuBlueText"];
            MainPage = navPage;

            Settings = new CustomSettings(this);

            SetupServices();
        }

        protected override void OnStart()
        {
            _sleepMode = false;
        }

        protected override void OnSleep()
        {
            // Settings are saved before the flag is raised, on every move to the background.
            Settings.Save();
            _sleepMode = true;
        }

        protected override void OnResume()
        {
            _sleepMode = false;
        }

        private void SetupServices()
        {
            Services = new ServiceProvider();

            //  Setup services...
            Services.ConfigureService<IPreferencesService>(new PreferencesService());
            // PermissionService is built from the preferences service fetched through GetService,
            // so it depends on the registration on the line above coming first.
            Services.ConfigureService<IPermissionService>(new PermissionService(DependencyService.Get<IDeviceService>(), Services.GetService<IPreferencesService>()));
            Services.ConfigureService<Interfaces.IManualService>(new SetApp.Services.ManualService());
            Services.ConfigureService<Services.IBundledResourcesService>(new SetApp.Services.BundledResourcesService());
        }
    }
}
