/*
 * Android implementation of the shared device service. It reports whether the GPS or network
 * location provider is on, tells the caller whether storage permission must be requested, returns
 * the public Downloads folder as the save path, and opens the system location settings screen.
 */
using System;
using Android;
using Android.App;
using Android.Content;
using Android.OS;
using SetApp;
using SetApp.Common;
using Xamarin.Forms.Platform.Android;

namespace SetApp.Droid
{
    class DeviceService : IDeviceService
    {
        public bool AreLocationServicesEnabled
        {
            get
            {
                // MainActivity.Instance must already be set, because the system service is looked
                // up through that activity.
                var locationManager = (Android.Locations.LocationManager)MainActivity.Instance.GetSystemService(Android.Content.Context.LocationService);
                bool gps_enabled = false;
                bool network_enabled = false;

                // Each provider check has its own try block. A provider that throws counts as
                // disabled, and the other provider is still checked.
                try {
                    gps_enabled = locationManager.IsProviderEnabled(Android.Locations.LocationManager.GpsProvider);
                } catch  {}

                try {
                    network_enabled = locationManager.IsProviderEnabled(Android.Locations.LocationManager.NetworkProvider);
                } catch {}

                return gps_enabled || network_enabled;
            }
        }

        public bool NeedsStoragePermissionRequest 
        {

            get 
            { 
                // True on any SDK level below Tiramisu, and false on Tiramisu and later.
                return Build.VERSION.SdkInt < BuildVersionCodes.Tiramisu;
            } 
        }

        public string GetSavePath()
        {
            return Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads).AbsolutePath;
        }

        public void DisplayDeviceLocationSettings()
        {
            const string locationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";
            var intent = new Android.Content.Intent(locationSourceSettings);

            // NewTask is needed because the activity is started from the application context
            // rather than from an activity. NoHistory and ExcludeFromRecents keep the settings
            // screen off the back stack and out of the recents list.
            intent.AddFlags(ActivityFlags.NewTask);
            intent.AddFlags(ActivityFlags.NoHistory);
            intent.AddFlags(ActivityFlags.ExcludeFromRecents);

            Android.App.Application.Context.StartActivity(intent);
        }
    }
}
