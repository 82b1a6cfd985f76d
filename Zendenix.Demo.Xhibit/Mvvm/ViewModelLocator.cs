/*
 * Registers the app's services and view models in SimpleIoc.Default once, in the private
 * constructor run by the static _instance initializer. Registration therefore happens when the
 * class is first touched and must precede constructing any ViewModelBase. The SDK manager is built
 * by a platform factory taken from the Xamarin.Forms DependencyService. View models are also
 * exposed by name through an indexer and dynamic member access, both backed by a lazily created
 * ViewModelResolver.
 */
using System.Dynamic;
using GalaSoft.MvvmLight.Ioc;
using Zendenix.Demo.Xhibit.Services;
using Zendenix.Demo.Xhibit.ViewModels;
using Zendenix.MobileSdk.Abstraction.Interfaces;
using Xamarin.Forms;

using INavigationService = Zendenix.Demo.Xhibit.Services.INavigationService;

namespace Zendenix.Demo.Xhibit.Mvvm
{
    public class ViewModelLocator : DynamicObject
    {
        private static readonly ViewModelLocator _instance = new ViewModelLocator();

        private ViewModelLocator()
        {
            SimpleIoc.Default.Register<INavigationService, NavigationService>();

            // services
            SimpleIoc.Default.Register<IZendenixMobileSdkManager>(
                  () => DependencyService.Get<NativeInterfaces.IZendenixMobileSdkManagerFactory>().GetInstance());

            SimpleIoc.Default.Register<IAlertViewService, AlertViewService>();
            SimpleIoc.Default.Register<IPermissionsService, PermissionsService>();
            SimpleIoc.Default.Register<IZendenixMobileSdkService, ZendenixMobileSdkService>();
            SimpleIoc.Default.Register<ISettingsService, SettingsService>();

            // view models
            SimpleIoc.Default.Register<NavigationViewModel>();
            SimpleIoc.Default.Register<RegisterViewModel>();
            SimpleIoc.Default.Register<CarViewModel>();
            SimpleIoc.Default.Register<ParkingViewModel>();
            SimpleIoc.Default.Register<ArcadeViewModel>();
            SimpleIoc.Default.Register<SettingsViewModel>();
            SimpleIoc.Default.Register<QrCodeViewModel>();
            SimpleIoc.Default.Register<BoxViewModel>();
        }

        public static T Resolve<T>() => SimpleIoc.Default.GetInstance<T>();

        public static ViewModelLocator Instance => _instance;

        private static ViewModelResolver _resolver;
        public static ViewModelResolver Resolver => _resolver ?? (_resolver = new ViewModelResolver());
        public object this[string viewModelName] => Resolver.Resolve(viewModelName);

        /// <summary>
        /// Lets dynamic access such as Locator.CarViewModel resolve by member name, reporting
        /// success whatever the resolver returns.
        /// </summary>
        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            result = this[binder.Name];
            return true;
        }

    }
}
