using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SetApp.Common
{
    /// <summary>
    /// Asks for the location permission before a scan and the storage permission before an
    /// export. Whether each was asked before is kept in the preferences.
    /// </summary>
    public class PermissionService : IPermissionService
    {
        private const string keyFirstLocationRequest = "FirstLocationPermissionRequest";
        private const string keyFirstStorageRequest = "FirstStoragePermissionRequest";

        private readonly IDeviceService mDeviceService;
        private readonly IPreferencesService mPreferencesService;

        public PermissionService(IDeviceService deviceService, IPreferencesService preferencesService)
        {
            mDeviceService = deviceService;
            mPreferencesService = preferencesService;
        }

        public bool IsFirstLocationPermissionRequest => mPreferencesService.Get(keyFirstLocationRequest, true);

        public bool IsFirstStoragePermissionRequest => mPreferencesService.Get(keyFirstStorageRequest, true);

        /// <summary>
        /// True when the permission is granted and the location services are on. Otherwise the
        /// user is offered the device location settings and the result is false.
        /// </summary>
        public async Task<bool> RequestLocationPermission(IAlertPresenter alertPresenter, PermissionRequestMode mode)
        {
            bool request = mode == PermissionRequestMode.Request;

            if (request)
            {
                mPreferencesService.Set(keyFirstLocationRequest, false);
            }

            bool granted = await LocationPermissionGranted(request);

            if (granted && mDeviceService.AreLocationServicesEnabled)
            {
                return true;
            }

            string text = LangManager.Current.GetLocal(granted ? "permission_location_services_text" : "permission_location_text");

            if (await alertPresenter.DisplayAlert(LangManager.Current.GetLocal("permission_title"), text,
                LangManager.Current.GetLocal("action_continue"), LangManager.Current.GetLocal("action_cancel")))
            {
                mDeviceService.DisplayDeviceLocationSettings();
            }

            return false;
        }

        /// <summary>
        /// Only the first request asks the system; later a missing permission is only reported.
        /// </summary>
        public async Task<bool> RequestStoragePermission(IAlertPresenter alertPresenter, bool isFirstRequest = false)
        {
            if (!mDeviceService.NeedsStoragePermissionRequest)
            {
                return true;
            }

            var status = await Permissions.CheckStatusAsync<Permissions.StorageWrite>();

            if (status != PermissionStatus.Granted && isFirstRequest)
            {
                mPreferencesService.Set(keyFirstStorageRequest, false);
                status = await Permissions.RequestAsync<Permissions.StorageWrite>();
            }

            if (status == PermissionStatus.Granted)
            {
                return true;
            }

            await alertPresenter.DisplayAlert(LangManager.Current.GetLocal("permission_title"),
                LangManager.Current.GetLocal("permission_storage_text"), LangManager.Current.GetLocal("action_continue"));

            return false;
        }

        private static async Task<bool> LocationPermissionGranted(bool request)
        {
            // Where the platform asks for the Bluetooth permissions at run time, their group holds
            // the location permissions too.
            var bluetoothPermissionService = DependencyService.Get<IBluetoothPermissionService>();

            if (bluetoothPermissionService != null && bluetoothPermissionService.PermissionCheckRequired())
            {
                return request ? await bluetoothPermissionService.RequestPermissions() : !await bluetoothPermissionService.shouldShowRationale();
            }

            var status = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();

            if (status != PermissionStatus.Granted && request)
            {
                status = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
            }

            return status == PermissionStatus.Granted;
        }
    }
}
