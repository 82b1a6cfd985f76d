/*
 * Tracks whether location, BLE and push permissions are granted and asks for missing ones through
 * a platform IPermissionsManager from the DependencyService. The three flags start false and
 * change only inside CheckPermissionsAsync. Each write is posted to the main thread, where the
 * ObservableObject notifications reach the HasErrorCondition of ViewModelBase. Requests run inside
 * the posted lambdas, so CheckPermissionsAsync can complete before the user answers, and the flags
 * update later.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using PermissionStatus = Xamarin.Essentials.PermissionStatus;

namespace Zendenix.Demo.Xhibit.Services
{
    public class PermissionsService : GalaSoft.MvvmLight.ObservableObject, IPermissionsService
    {
        private NativeInterfaces.IPermissionsManager _permissionsManager;

        public PermissionsService()
        {
            _permissionsManager = Xamarin.Forms.DependencyService.Get<NativeInterfaces.IPermissionsManager>();
            // Location is required only on Android below major version 12: Android 11 gives true,
            // while Android 12 or iOS gives false.
            NeedsLocationPermission = Device.RuntimePlatform == Device.Android && Xamarin.Essentials.DeviceInfo.Version.Major < 12;
        }

        private bool _hasPushPermission;
        public bool HasPushPermission
        {
            get => _hasPushPermission;
            private set => Set(ref _hasPushPermission, value);
        }

        private bool _hasLocationPermission;
        public bool HasLocationPermission
        {
            get => _hasLocationPermission;
            private set => Set(ref _hasLocationPermission, value);
        }

        public bool NeedsLocationPermission { get; }

        private bool _hasBlePermission;
        public bool HasBlePermission
        {
            get => _hasBlePermission;
            private set => Set(ref _hasBlePermission, value);
        }

        public async Task CheckPermissionsAsync()
        {
            // Where location is not needed, HasLocationPermission stays false, which
            // HasErrorCondition then ignores.
            if (NeedsLocationPermission)
            {
                await EnsureLocationPermissions();
            }

            // ios always needs permission, android starting version 12
            if (Device.RuntimePlatform == Device.iOS || (Device.RuntimePlatform == Device.Android && Xamarin.Essentials.DeviceInfo.Version.Major > 11))
            {
                await EnsureBlePermissions();
            }
            else
            {
                // Below Android 12, and on platforms other than iOS and Android, BLE is treated as
                // needing no runtime grant, so the flag is set directly.
                Device.BeginInvokeOnMainThread(() => { HasBlePermission = true; });
            }

            await EnsurePushPermissions();
        }

        private async Task EnsureLocationPermissions()
        {
            var status = await _permissionsManager.GetLocationPermissionStatus();
            // A request is made only for a non-granted status, and only PermissionStatus.Granted
            // counts as granted, so Denied or any other answer leaves the flag false; the BLE and
            // push methods follow the same pattern.
            if (status != PermissionStatus.Granted)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    var permissionStatus = await _permissionsManager.RequestLocationPermissions();
                    HasLocationPermission = (permissionStatus == PermissionStatus.Granted);
                });
            }
            else
            {
                Device.BeginInvokeOnMainThread(() => { HasLocationPermission = true; });
            }
        }

        private async Task EnsureBlePermissions()
        {
            var status = await _permissionsManager.GetBlePermissionStatus();
            if (status != PermissionStatus.Granted)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    var permissionStatus = await _permissionsManager.RequestBlePermissions();
                    HasBlePermission = (permissionStatus == PermissionStatus.Granted);
                });
            }
            else
            {
                Device.BeginInvokeOnMainThread(() => { HasBlePermission = true; });
            }
        }

        private async Task EnsurePushPermissions()
        {
            var status = await _permissionsManager.GetPushPermissionStatus();
            if (status != PermissionStatus.Granted)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    var permissionStatus = await _permissionsManager.RequestPushPermissions();
                    HasPushPermission = (permissionStatus == PermissionStatus.Granted);
                });
            }
            else
            {
                Device.BeginInvokeOnMainThread(() => { HasPushPermission = true; });
            }
        }
    }
}
