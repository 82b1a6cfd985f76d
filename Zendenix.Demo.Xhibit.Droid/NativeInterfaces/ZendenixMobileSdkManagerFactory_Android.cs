/*
 * Lazily creates one process-wide SDK manager. The first GetInstance call fetches the native SDK
 * manager for the current activity and wraps it in the cross-platform ZendenixMobileSdkManager.
 * Every later call returns that same cached wrapper.
 */
using Com.Zendenix.Mobile.Sdk.Api;


using Zendenix.Demo.Xhibit.Droid.NativeWrappers;
using Zendenix.Demo.Xhibit.NativeInterfaces;

using Zendenix.MobileSdk.Abstraction.Interfaces;

[assembly: Xamarin.Forms.Dependency(typeof(Zendenix.Demo.Xhibit.Droid.NativeInterfaces.ZendenixMobileSdkManagerFactory_Android))]
namespace Zendenix.Demo.Xhibit.Droid.NativeInterfaces
{
    /// <summary>
    /// Represents a <see cref="IZendenixMobileSdkManagerFactory"/> for Android native implementation.
    /// </summary>
    public class ZendenixMobileSdkManagerFactory_Android : IZendenixMobileSdkManagerFactory
    {
        /// <summary>
        /// Guards creation of both static instances so that concurrent first calls build only one.
        /// </summary>
        private static readonly object instanceLock = new object();
        private static Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManager _nativeSdkManagerInstance = null;
        private static Zendenix.MobileSdk.Abstraction.Interfaces.IZendenixMobileSdkManager _sdkManagerInstance = null;

        public Zendenix.MobileSdk.Abstraction.Interfaces.IZendenixMobileSdkManager GetInstance()
        {
            // Double-checked locking: the outer test avoids the lock once the instance exists. The
            // inner test stops a thread that waited on the lock from creating a second instance.
            if (_sdkManagerInstance == null)
            {
                lock (instanceLock)
                {
                    if (_sdkManagerInstance == null)
                    {
                        // Uses the activity that CrossCurrentActivity reports at the first call.
                        // Later calls keep this instance even if the activity changes.
                        _nativeSdkManagerInstance = Com.Zendenix.Mobile.Sdk.Api.ZendenixMobileSdkManagerFactory.GetInstance(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);
                        _sdkManagerInstance = new ZendenixMobileSdkManager(_nativeSdkManagerInstance);
                    }
                }
            }
            return _sdkManagerInstance;
        }
    }
}
