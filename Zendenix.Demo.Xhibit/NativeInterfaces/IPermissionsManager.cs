/*
 * Platform permission access for Bluetooth LE, location and push notifications, where each method
 * asynchronously returns a Xamarin.Essentials PermissionStatus.
 */
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Zendenix.Demo.Xhibit.NativeInterfaces
{
    public interface IPermissionsManager
    {
        Task<PermissionStatus> GetBlePermissionStatus();
        Task<PermissionStatus> GetLocationPermissionStatus();
        Task<PermissionStatus> GetPushPermissionStatus();

        /// <summary>
        /// The Request methods are separate from the Get methods above, and they also return the
        /// resulting status.
        /// </summary>
        Task<PermissionStatus> RequestBlePermissions();
        Task<PermissionStatus> RequestLocationPermissions();
        Task<PermissionStatus> RequestPushPermissions();
    }
}
