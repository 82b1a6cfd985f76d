// Stands in for Microsoft.AppCenter's AppCenter: no analytics service is reached; what the app
// hands over is written to the console.
using System;
using System.Linq;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static void Start(string appSecret, params Type[] services)
        {
            Log($"Start services [{string.Join(", ", (services ?? new Type[0]).Select(s => s.Name))}]");
        }

        public static void SetUserId(string userId)
        {
            Log($"SetUserId {userId}");
        }

        internal static void Log(string message)
        {
            Console.WriteLine($"[AppCenter] {message}");
        }
    }
}
