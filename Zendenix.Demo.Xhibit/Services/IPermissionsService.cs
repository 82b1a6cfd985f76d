/*
 * Exposes permission flags with change notification through INotifyPropertyChanged, alongside an
 * asynchronous CheckPermissionsAsync method.
 */
using System.ComponentModel;
using System.Threading.Tasks;

namespace Zendenix.Demo.Xhibit.Services
{
    public interface IPermissionsService : INotifyPropertyChanged
    {
        bool HasPushPermission { get; }
        bool HasLocationPermission { get; }
        bool NeedsLocationPermission { get; }
        bool HasBlePermission { get; }

        Task CheckPermissionsAsync();
    }
}
