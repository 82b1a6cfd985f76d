/*
 * Supplies the Android answers to the app's permission questions and registers them with the
 * Xamarin.Forms DependencyService through the assembly attribute. Bluetooth LE checks and requests
 * go through the custom BlePermissions class, and location uses the built-in when-in-use
 * permission from Xamarin.Essentials. Push permission is never asked of the platform.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Xamarin.Essentials;

using Zendenix.Demo.Xhibit.NativeInterfaces;

[assembly: Xamarin.Forms.Dependency(typeof(Zendenix.Demo.Xhibit.Droid.NativeInterfaces.PermissionsManager_Android))]
namespace Zendenix.Demo.Xhibit.Droid.NativeInterfaces
{
    public class BlePermissions : Xamarin.Essentials.Permissions.BasePlatformPermission
    {
        /// <summary>
        /// Each read builds a new array of three Bluetooth permissions. Each is flagged as a
        /// runtime permission, so Essentials checks and requests them at run time rather than
        /// treating them as manifest-only.
        /// </summary>
        public override (string androidPermission, bool isRuntime)[] RequiredPermissions
        {
            get
            {
                var permissions = new List<(string androidPermission, bool isRuntime)>
                {
                    (Android.Manifest.Permission.BluetoothScan, true),
                    (Android.Manifest.Permission.BluetoothConnect, true),
                    (Android.Manifest.Permission.BluetoothAdvertise, true),
                };
                return permissions.ToArray();
            }
        }
    }

    public class PermissionsManager_Android : IPermissionsManager
    {
        public Task<PermissionStatus> GetBlePermissionStatus() =>
            Permissions.CheckStatusAsync<BlePermissions>();

        public Task<PermissionStatus> GetLocationPermissionStatus() =>
            Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();

        /// <summary>
        /// Returns a completed task that always reports Granted, without querying Android.
        /// </summary>
        public Task<PermissionStatus> GetPushPermissionStatus() =>
            Task.FromResult(PermissionStatus.Granted);

        public Task<PermissionStatus> RequestBlePermissions() =>
            Permissions.RequestAsync<BlePermissions>();

        public Task<PermissionStatus> RequestLocationPermissions() =>
            Permissions.RequestAsync<Permissions.LocationWhenInUse>();

        /// <summary>
        /// Like the status check, this prompts nothing and always reports Granted.
        /// </summary>
        public Task<PermissionStatus> RequestPushPermissions() =>
            Task.FromResult(PermissionStatus.Granted);
    }
}
