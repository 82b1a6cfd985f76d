// Stand-in for the Android head's PermissionsManager_Android: the device's permission answers.
using System.Threading.Tasks;
using Xamarin.Essentials;
using Zendenix.Demo.Xhibit.NativeInterfaces;

namespace HeadlessHost
{
    /// <summary>
    /// Answers Granted, as a user who allows everything; a test may set another answer.
    /// </summary>
    public class HeadlessPermissionsManager : IPermissionsManager
    {
        public PermissionStatus Ble { get; set; } = PermissionStatus.Granted;
        public PermissionStatus Location { get; set; } = PermissionStatus.Granted;
        public PermissionStatus Push { get; set; } = PermissionStatus.Granted;

        public Task<PermissionStatus> GetBlePermissionStatus() => Task.FromResult(Ble);
        public Task<PermissionStatus> GetLocationPermissionStatus() => Task.FromResult(Location);
        public Task<PermissionStatus> GetPushPermissionStatus() => Task.FromResult(Push);

        public Task<PermissionStatus> RequestBlePermissions() => Task.FromResult(Ble);
        public Task<PermissionStatus> RequestLocationPermissions() => Task.FromResult(Location);
        public Task<PermissionStatus> RequestPushPermissions() => Task.FromResult(Push);
    }
}
