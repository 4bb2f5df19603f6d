/*
 * Runs on each creation of the activity. It records the activity, initializes the plugins and
 * Xamarin.Forms, registers the platform implementations behind the shared service interfaces and
 * sets the PDF font resolver. Only after all of that does it load the shared App, so the
 * registrations are in place before the App is constructed.
 */
using Android.App;
using Android.OS;
using PdfSharp.Fonts;
using SetApp.Common;
using SetApp.Controls;
using SetApp.HS2BTLib;
using SetApp.Services;
using Xamarin.Forms;

namespace SetApp.Droid
{
    /// <summary>
    /// The start that Android calls. It sets up the platform and the app's services, then loads
    /// the shared app.
    /// </summary>
    [Activity(Label = "SetApp", MainLauncher = true)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        public static MainActivity Instance { get; private set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Instance is set before anything else, even base.OnCreate.
            Instance = this;
            base.OnCreate(savedInstanceState);

            Plugin.CurrentActivity.CrossCurrentActivity.Current.Init(this, savedInstanceState);
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            Rg.Plugins.Popup.Popup.Init(this);
            // Forms.Init has to run before LoadApplication, which needs an initialized Forms.
            global::Xamarin.Forms.Forms.Init(this, savedInstanceState);

            DependencyService.Register<IHSBleWrapper, HS2BTLibWrapper>();
            DependencyService.Register<ICustomAlertLoader, CustomAlertLoader>();
            DependencyService.Register<IDeviceService, DeviceService>();
            DependencyService.Register<ISystemHelper, SystemHelper>();
            DependencyService.Register<IBluetoothPermissionService, BluetoothPermissionService>();
            DependencyService.Register<ICloseApplicationService, DroidCloseApplicationService>();

            // PdfSharp looks fonts up through this global resolver when it renders PDFs.
            GlobalFontSettings.FontResolver = new PDFSharpFontResolver();

            LoadApplication(new App());
        }
    }
}
