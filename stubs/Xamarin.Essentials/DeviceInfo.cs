// Stands in for Xamarin.Essentials' DeviceInfo: the headless host plays an Android 13 phone.
using System;

namespace Xamarin.Essentials
{
    public static class DeviceInfo
    {
        public static Version Version { get; } = new Version(13, 0);
    }
}
