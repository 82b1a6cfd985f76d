// Stands in for Xamarin.Essentials' FileSystem: the app's data folder, XHIBIT_DATA_DIR if set, else
// Zendenix.Demo.Xhibit under the user's local application data.
using System;
using System.IO;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        private const string DataDirectoryVariable = "XHIBIT_DATA_DIR";

        public static string AppDataDirectory
        {
            get
            {
                var directory = Environment.GetEnvironmentVariable(DataDirectoryVariable);
                if (string.IsNullOrEmpty(directory))
                {
                    var localData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify);
                    directory = Path.Combine(string.IsNullOrEmpty(localData) ? Path.GetTempPath() : localData, "Zendenix.Demo.Xhibit");
                }
                Directory.CreateDirectory(directory);
                return directory;
            }
        }
    }
}
