/*
 * Requests Android Bluetooth permissions through Xamarin.Essentials. The BluetoothPermission class
 * groups Bluetooth scan, Bluetooth connect and both location permissions as runtime permissions.
 * BluetoothPermissionService checks and requests that group only on SDK level 31 or higher; on
 * older devices it reports the permissions as granted and never asks for a rationale.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android;
using Android.OS;
using SetApp.Common;
using Xamarin.Essentials;

namespace SetApp.Droid
{
    class BluetoothPermission : Xamarin.Essentials.Permissions.BasePlatformPermission
    {
        public override (string androidPermission, bool isRuntime)[] RequiredPermissions =>
            new List<(string androidPermission, bool isRuntime)>
            {
                (Android.Manifest.Permission.BluetoothScan, true),
                (Android.Manifest.Permission.BluetoothConnect, true),
                (Android.Manifest.Permission.AccessCoarseLocation, true),
                (Android.Manifest.Permission.AccessFineLocation, true)
            }.ToArray();
    }

    public class BluetoothPermissionService : IBluetoothPermissionService
    {
        /// <summary>
        /// True only on SDK level 31 or higher. Both service methods below return early when this
        /// is false.
        /// </summary>
        public bool PermissionCheckRequired()
        {
            return (int)Android.OS.Build.VERSION.SdkInt >= 31;   
        }

        //https://learn.microsoft.com/en-us/xamarin/essentials/permissions
        public async Task<bool> RequestPermissions()
        {
            // The current status is checked first, so the system dialog appears only when the
            // group is not yet granted.
            if (!PermissionCheckRequired())
                return true;

            var BLRequestResult = await Permissions.CheckStatusAsync<BluetoothPermission>();

            if (BLRequestResult == PermissionStatus.Granted)
                return true;

            BLRequestResult = await Permissions.RequestAsync<BluetoothPermission>();
            
            return BLRequestResult == PermissionStatus.Granted;
        }


        /// <summary>
        /// Returns true when Android says a rationale should be shown, or when the status is
        /// Unknown or Denied. Any other status, such as Granted, returns false, and so does any
        /// device below SDK level 31.
        /// </summary>
        public async Task<bool> shouldShowRationale()
        {
            if (!PermissionCheckRequired())
                return false;

            var status = await Permissions.CheckStatusAsync<BluetoothPermission>();

            if (Permissions.ShouldShowRationale<BluetoothPermission>())
                return true;

            if (status == PermissionStatus.Unknown || status == PermissionStatus.Denied)
                return true;

            return false;
        }
    }
}
