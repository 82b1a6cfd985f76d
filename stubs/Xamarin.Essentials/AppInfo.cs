// Stands in for Xamarin.Essentials' AppInfo: the version of the program that runs the app (the
// entry assembly), as a phone gives the app package's version.
using System.Reflection;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        public static string VersionString
        {
            get
            {
                var entry = Assembly.GetEntryAssembly();
                var informational = entry?.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion;
                if (!string.IsNullOrEmpty(informational))
                {
                    // Drops the "+commit" build metadata.
                    return informational.Split('+')[0];
                }
                return entry?.GetName().Version?.ToString(3) ?? "1.0.0";
            }
        }
    }
}
