// Stands in for Xamarin.Essentials' PermissionStatus, with the package's numeric values.
namespace Xamarin.Essentials
{
    public enum PermissionStatus
    {
        Unknown = 0,
        Denied = 1,
        Disabled = 2,
        Granted = 3,
        Restricted = 4
    }
}
