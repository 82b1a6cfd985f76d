/*
 * Keeps the newest push token in ConfigSettings, starts the SDK with the configured credentials
 * when it is not running, and forwards the token only once the device is registered to the
 * backend.
 */
using Zendenix.Demo.Xhibit.NativeInterfaces;
using Zendenix.MobileSdk.Abstraction.Enums;
using Xamarin.Forms;

namespace Zendenix.Demo.Xhibit.Utils
{
    public class PushHandler
    {
        public static void SetPushToken(object pushToken, PushType pushType)
        {
            ConfigSettings.PushToken = pushToken;

            var sdkMgmt = DependencyService.Get<IZendenixMobileSdkManagerFactory>().GetInstance();
            if (!sdkMgmt.IsStarted)
                sdkMgmt.Start(ConfigSettings.MobileAppId, ConfigSettings.MobileAppTechUser, ConfigSettings.MobileAppTechPassword, ConfigSettings.ServerUrl);
            // Otherwise only ConfigSettings holds the token.
            if (sdkMgmt.IsRegisteredToBackend)
                sdkMgmt.SetPushToken(pushToken, pushType);
        }
    }
}
