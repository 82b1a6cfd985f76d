using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Zendenix.MobileSdk.Abstraction;
using Zendenix.Demo.Xhibit.Mvvm;
using Zendenix.Demo.Xhibit.Services;
using Zendenix.Demo.Xhibit.Utils;
using Zendenix.Demo.Xhibit.Views;
using GalaSoft.MvvmLight.Ioc;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Zendenix.Demo.Xhibit {
    public partial class App : global::Xamarin.Forms.Application {
        private IZendenixMobileSdkService _sdkService;

                public App() {
			           MainPage = new ContentPage { Title = "Init" };
			            InitializeComponent();
            Current.Resources.Add("ViewModelLocator", ViewModelLocator.Instance);

            _sdkService = SimpleIoc.Default.GetInstance<IZendenixMobileSdkService>();
        }

        protected override async void OnStart() {
            AppCenter.Start("ios={ios-app-secret};" +
                "android={android-app-secret}", typeof(Analytics), typeof(Crashes));
            // start mobile sdk
            _sdkService.InitializeSdk();
            // init nav service
            var navService = SimpleIoc.Default.GetInstance<INavigationService>();
            await navService.InitializeAsync();
            // check permissions
            await SimpleIoc.Default.GetInstance<IPermissionsService>().CheckPermissionsAsync();
            if (!_sdkService.IsRegisteredToBackend) {
                await navService.PushModalAsync<RegisterPage>(true);
            }
        }
        protected override async void OnSleep() {
            await SimpleIoc.Default.GetInstance<INavigationService>().OnSleepAsync();

            try {
                if (_sdkService.IsStarted && _sdkService.IsRegisteredToBackend) {
                    _sdkService.DeactivateSupportedRfInterfaces(true);
                }
            } catch (Exception ex) {
                ErrorHandler.HandleException(ex, false);
            }
        }

        protected override async void OnResume() {
            _sdkService.InitializeSdk();

            await SimpleIoc.Default.GetInstance<INavigationService>().OnResumeAsync();
            await SimpleIoc.Default.GetInstance<IPermissionsService>().CheckPermissionsAsync();

            try {
                if (_sdkService.IsStarted && _sdkService.IsRegisteredToBackend) {
                    _sdkService.ActivateSupportedRfInterfacesForActiveProject();
                }
            } catch (Exception ex) {
                ErrorHandler.HandleException(ex, false);
            }
        }
    }
}
