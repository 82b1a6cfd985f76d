// Stands in for Microsoft.AppCenter.Crashes' Crashes: a tracked error is written to the console.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            var details = properties == null ? "" : " " + string.Join(", ", properties.Select(p => $"{p.Key}={p.Value}"));
            AppCenter.Log($"TrackError {exception?.GetType().Name}: {exception?.Message}{details}");
        }
    }
}
