/*
 * Boots the Android host for the Xamarin.Forms app as a single-task, portrait launcher activity
 * that swaps the splash theme for the main one, initializes the UI plugins and loads the shared
 * App. When Google Play services are available, it subscribes to the "all" messaging topic, stores
 * the Firebase installation ID in ConfigSettings.PushToken through a success listener, and
 * registers a notification channel. Each resume cancels the app's posted notifications, and back
 * presses go to an open popup first.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.OS;
using Firebase.Installations;
using XamEffects.Droid;
using Android.Gms.Common;
using Android.Gms.Tasks;
using System.Diagnostics;
using AndroidX.Core.Content;
using Java.Lang;
using Firebase.Messaging;
using ZXing.Net.Mobile.Forms.Android;
using Zendenix.Demo.Xhibit.Utils;
using Android.Content;
using Xamarin.Essentials;
using Android.Graphics;
using Plugin.CurrentActivity;
using Rg.Plugins.Popup;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Zendenix.Demo.Xhibit.Droid
{
    [Activity(
		Label = "@string/app_name",
		Theme = "@style/MainTheme.Splash",
		MainLauncher = true,
		ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation,
		ScreenOrientation = ScreenOrientation.Portrait,
        SupportsPictureInPicture = false,
        ResizeableActivity = false,
        LaunchMode = LaunchMode.SingleTask)]
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            // This runs first because StyleTaskDescription later reads
            // CrossCurrentActivity.Current.Activity to resolve colors and resources.
            CrossCurrentActivity.Current.Init(this, bundle);

            // The tab and toolbar layouts are assigned before base.OnCreate, so the Forms activity
            // has them when it sets up.
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            // Replaces the splash theme from the Activity attribute before the base activity
            // creates its window, so the splash shows only while launching.
            SetTheme(Resource.Style.MainTheme);

            base.OnCreate(bundle);

            // Initialize Plugins
            Xamarin.Essentials.Platform.Init(this, bundle);
            Effects.Init();
            ZXing.Net.Mobile.Forms.Android.Platform.Init();
            Popup.Init(this);
            Forms.Init(this, bundle);
            FFImageLoading.Forms.Platform.CachedImageRenderer.Init(true);

            StyleTaskDescription();


            // Comes after Forms.Init and the plugin setup, since App builds Forms pages that rely
            // on them.
            LoadApplication(new App());

            // Without Play services, no topic subscription, push token or channel is set up, and
            // PushToken keeps whatever value it already had.
            if (CheckIsPlayServiceAvailable())
            {
                FirebaseMessaging.Instance.SubscribeToTopic("all");
                FirebaseInstallations.Instance.GetId()
                                             .AddOnSuccessListener(this, new FirebaseSuccessListener());
                CreateNotificationChannel();
            }
        }

        protected override void OnResume()
        {
            // Clears every notification this app has posted each time it returns to the
            // foreground.
            ClearExistingNotifications();

            base.OnResume();
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Lets Xamarin.Essentials complete any permission requests it started before the base
            // handling runs.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        public override void OnBackPressed()
        {
            // An open popup takes the back press; only when none is open does normal back
            // navigation run, once, here.
            if (!Popup.SendBackPressed())
            {
                base.OnBackPressed();
            }
        }

        private bool CheckIsPlayServiceAvailable()
        {
            return GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this) == ConnectionResult.Success;
        }

        class FirebaseSuccessListener : Java.Lang.Object, IOnSuccessListener
        {
            public void OnSuccess(Java.Lang.Object result)
            {
                // The task result is the installation ID, which is stored as text.
                ConfigSettings.PushToken = result.ToString();
            }
        }

        void CreateNotificationChannel()
        {
            // Notification channels exist only from API 26 (O), so older versions skip this step.
            if (Build.VERSION.SdkInt < BuildVersionCodes.O)
            {
                return;
            }

            // Creating a channel whose ID already exists does not add a duplicate, so repeating
            // this on each launch is harmless.
            var channel = new NotificationChannel("car_key_channel", "Car Key Updates", NotificationImportance.Max)
            {
                Description = "Receive notifications when your car keys are updated."
            };

            (GetSystemService(Context.NotificationService) as NotificationManager).CreateNotificationChannel(channel);
        }

        private void ClearExistingNotifications()
        {
            (GetSystemService(NotificationService) as NotificationManager).CancelAll();
        }

        private void StyleTaskDescription()
        {
			// From API 28, the icon is passed as a resource ID. From 21 to 27, it must be a
			// decoded Bitmap. Below 21, the task description is left unchanged.
			if (Build.VERSION.SdkInt >= BuildVersionCodes.P)
			{
                SetTaskDescription(new ActivityManager.TaskDescription(null, Resource.Mipmap.AppIcon_New, new Android.Graphics.Color(ContextCompat.GetColor(CrossCurrentActivity.Current.Activity, Resource.Color.white))));
            }
            else if (Build.VERSION.SdkInt < BuildVersionCodes.Lollipop)
            {
                return;
            }
            else
            {
				{
					SetTaskDescription(new ActivityManager.TaskDescription(null, BitmapFactory.DecodeResource(CrossCurrentActivity.Current.Activity.Resources, Resource.Mipmap.AppIcon_New), new Android.Graphics.Color(ContextCompat.GetColor(CrossCurrentActivity.Current.Activity, Resource.Color.white))));
				}
			}
        }
    }
}
