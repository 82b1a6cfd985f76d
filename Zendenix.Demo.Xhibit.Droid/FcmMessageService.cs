/*
 * Receives Firebase Cloud Messaging events: a new token goes to PushHandler, and each incoming
 * message goes to a cached SDK manager wrapper, which is created on first use and started if
 * needed. Before handing the message over, the service attaches two handlers to the wrapper's
 * backend events. A deployed car-project file change raises a local notification. The
 * synchronize-done event detaches both handlers and clears the cached wrapper, so the next message
 * builds a fresh one. Two lock objects guard the subscription state and the cached wrapper
 * separately.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Firebase.Messaging;
using Zendenix.Demo.Xhibit.Utils;
using Zendenix.MobileSdk.Abstraction.Enums;
using NotificationCompat = AndroidX.Core.App.NotificationCompat;

namespace Zendenix.Demo.Xhibit.Droid
{
    [Service(Exported = false)]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class FcmMessageService : FirebaseMessagingService
    {
      
        // Static, so every instance of the service shares them; this one guards the subscription
        // flag and the subscribed wrapper, the next one guards the cached wrapper.
        private static readonly object _subscriptionLock = new object();
        private static readonly object _sdkManagerLock = new object();
        
        // True from attaching the handlers until synchronize-done removes them, so later messages
        // do not attach them a second time.
        private bool _subscribedToSdkEvents = false;
        // The wrapper the handlers are attached to, which the field below may no longer hold.
        private NativeWrappers.ZendenixMobileSdkManager _subscribedSdkManager = null;

        private NativeWrappers.ZendenixMobileSdkManager _sdkManager = null;

        public override void OnNewToken(string token)
        {
            base.OnNewToken(token);
            
            // The token is stored tagged as an FCM token.
            PushHandler.SetPushToken(token, PushType.Fcm);
        }

        // Exceptions from handling are reported through ErrorHandler and not rethrown, so a
        // failing message does not leave this callback.
        public override void OnMessageReceived(RemoteMessage message)
        {
            try
            {
                HandlePushMessage(message);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex, false);
            }
        }

        private void HandlePushMessage(RemoteMessage message)
        {
            NativeWrappers.ZendenixMobileSdkManager sdkManager;
            lock (_sdkManagerLock)
            {
                if (_sdkManager == null)
                {
                    try
                    {
                        // If creation throws, the error is reported and the message is dropped;
                        // _sdkManager stays null, so the next message tries again.
                        _sdkManager = new NativeWrappers.ZendenixMobileSdkManager(Com.Zendenix.Mobile.Sdk.Api.ZendenixMobileSdkManagerFactory.GetInstance(this));
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.HandleException(ex, false);
                        return;
                    }
                }
    
                // Copied to a local under the lock so the rest of the method keeps using this
                // wrapper even if synchronize-done sets the field to null meanwhile.
                sdkManager = _sdkManager;
            }

            
            // Start MobileSDK
            if (!sdkManager.IsStarted)
            {
                // Start SDK
                sdkManager.Start(
                    ConfigSettings.MobileAppId,
                    ConfigSettings.MobileAppTechUser,
                    ConfigSettings.MobileAppTechPassword,
                    ConfigSettings.ServerUrl);
            }

            lock (_subscriptionLock)
            {
                // Subscribe
                if (!_subscribedToSdkEvents)
                {
                    // Events
                    sdkManager.BackendNeonFileChanged += SdkManager_BackendFileChanged;
                    sdkManager.BackendSynchronizeDone += SdkManager_BackendSynchronizeDone;

                    // Remembered so the unsubscribe step detaches from this exact wrapper,
                    // whatever _sdkManager holds by then.
                    _subscribedSdkManager = sdkManager;
                    _subscribedToSdkEvents = true;
                }
            }

            // Handle push
            sdkManager.HandlePushMessage(message);
        }

        private void SdkManager_BackendFileChanged(Zendenix.MobileSdk.Abstraction.Interfaces.INeonFile obj)
        {
            // Ignore other changes
            if (obj.FileState != NeonFileState.Deployed || obj.LcProjectId != LcConstants.PROJECT_ID_CAR)
            {
                return;
            }

            // Generate notification id
            var notificationId = BitConverter.ToInt32(System.Security.Cryptography.MD5.Create().ComputeHash(obj.FileId), 0);

            this.ShowNotification("Car Key received", "Your " + obj.DisplayName + " Car Key has been updated.", notificationId);
        }
        
        void ShowNotification(string title, string message, int notificationId = 0)
        {
            var intent = new Intent(this, typeof(MainActivity));
            // ClearTop brings an existing MainActivity to the front and closes activities above
            // it, rather than stacking a new copy.
            intent.AddFlags(ActivityFlags.ClearTop);

            // The notification id doubles as the request code, so each file gets its own
            // PendingIntent; OneShot lets it fire once.
            var pendingIntent = PendingIntent.GetActivity(this, notificationId, intent, PendingIntentFlags.OneShot);

            var notificationBuilder = new NotificationCompat.Builder(Android.App.Application.Context)
               .SetPriority((int)NotificationImportance.Max)
               .SetContentTitle(title)
               .SetContentText(message)
               .SetSmallIcon(Resource.Drawable.ic_notification)
               .SetDefaults((int)NotificationDefaults.Sound | (int)NotificationDefaults.Vibrate)
               .SetColor(ContextCompat.GetColor(this, Resource.Color.colorPrimary))
               .SetAutoCancel(true)
               .SetContentIntent(pendingIntent);

            var notification = notificationBuilder.Build();

            var notificationManagerCompat = NotificationManagerCompat.From(Android.App.Application.Context);
            notificationManagerCompat.Notify(notificationId, notification);
        }
        
        // Waits 500 ms before detaching, so file-changed events raised within that window still
        // reach the handler.
        async void SdkManager_BackendSynchronizeDone(Zendenix.MobileSdk.Abstraction.Interfaces.ISdkStatus obj)
        {
            await Task.Delay(500);

            lock (_subscriptionLock)
            {
                if (_subscribedToSdkEvents)
                {
                    _subscribedSdkManager.BackendNeonFileChanged -= SdkManager_BackendFileChanged;
                    _subscribedSdkManager.BackendSynchronizeDone -= SdkManager_BackendSynchronizeDone;

                    _subscribedToSdkEvents = false;
                }
            }

            lock (_sdkManagerLock)
            {
                // Cleared after unsubscribing, so the next message creates, starts and subscribes
                // to a new wrapper.
                _sdkManager = null;
            }
        }
    }
}
