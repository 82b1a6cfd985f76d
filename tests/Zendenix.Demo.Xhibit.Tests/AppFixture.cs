using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Ioc;
using HeadlessHost;
using Xamarin.Forms;
using Xunit;
using Zendenix.Demo.Xhibit.Services;

namespace Zendenix.Demo.Xhibit.Tests
{
    /// <summary>
    /// The app is started once for all tests, through HeadlessHost as the program starts it; the
    /// tests that use it run one after another.
    /// </summary>
    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }

    public class AppFixture
    {
        public AppFixture()
        {
            Host.StartInBackground(Path.Combine(Path.GetTempPath(), "xhibit-tests-" + Guid.NewGuid().ToString("N")));
            Host.WaitFor(() => Host.App?.MainPage is TabbedPage, 30000, "the tab page").Wait();
        }

        public static IZendenixMobileSdkService SdkService => SimpleIoc.Default.GetInstance<IZendenixMobileSdkService>();

        /// <summary>
        /// Waits until the SDK has raised what it was asked for and the main loop has handled what
        /// that posted, so that no earlier sync is still on its way when a test changes the backend.
        /// </summary>
        public static async Task Settle()
        {
            await Host.Sdk.Settled();
            await Host.Run(() => { });
            await Host.Run(() => { });
        }

        /// <summary>
        /// The page on top: the last modal page, else the root page of the current tab.
        /// </summary>
        public static Task<Page> TopPage() => Host.Run(() =>
            Host.App.MainPage.Navigation.ModalStack.LastOrDefault()
            ?? ((Xamarin.Forms.NavigationPage)((TabbedPage)Host.App.MainPage).CurrentPage).RootPage);

        public static Task Tap(Page page, string buttonName) => Host.Run(() => page.FindByName<Button>(buttonName).SendClicked());

        public static Task Type(Page page, string entryName, string text) => Host.Run(() => page.FindByName<Entry>(entryName).Text = text);

        /// <summary>
        /// Registers with the default backend registration through the Register page, unless the
        /// app is registered already, and waits for the synchronized files.
        /// </summary>
        public static async Task EnsureRegistered()
        {
            if (await Host.Run(() => SdkService.IsRegisteredToBackend))
                return;
            await Host.WaitFor(() => Host.App.MainPage.Navigation.ModalStack.LastOrDefault() is Views.RegisterPage, what: "the Register page");
            var page = await TopPage();
            await Type(page, "MailEntry", "DEMO-0001");
            await Tap(page, "StartRegistrationButton");
            await Host.WaitFor(() => page.FindByName<Button>("CompleteRegistrationButton").IsVisible, what: "step 2");
            await Type(page, "TokenEntry", "123456");
            await Tap(page, "CompleteRegistrationButton");
            await Host.WaitFor(() => SdkService.IsRegisteredToBackend && SdkService.DeployedFileCount > 0
                && Host.App.MainPage.Navigation.ModalStack.Count == 0, 10000, "registration and files");
        }
    }
}
