/*
 * Holds the backend address, technical user credentials and app id that PushHandler passes to the
 * SDK start call; PushToken and UserGuid stay writable for values set at runtime.
 */
namespace Zendenix.Demo.Xhibit.Utils
{
    public static class ConfigSettings
    {
        public static readonly string ServerUrl = "https://api.accessbackend.example/public";
        public static readonly string MobileAppTechUser = "SampleAppTechUser";
        public static readonly string MobileAppTechPassword = "YOUR_TECH_USER_PASSWORD";
        public static readonly long MobileAppId = 0;
        public static object PushToken = null;

        public static readonly string GcmProjectId = "YOUR_GCM_PROJECT_ID";
        public static string UserGuid = null;
    }
}
