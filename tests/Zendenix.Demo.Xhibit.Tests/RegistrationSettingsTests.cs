/*
 * End-to-end tests of registering with the backend and of the Settings tab's synchronize,
 * unregister and QR code. They also cover a sync that revokes the registration, the delay before a
 * sync that a reader message asks for, and push tokens. Host.Sdk supplies the backend's answers.
 * BackendFile points it at a changed copy of the default data written by Backend and Without, and
 * BackendReachable cuts the connection. Settle is awaited before each backend change, and finally
 * blocks restore the defaults so the shared app stays registered with its default files.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using HeadlessHost;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xunit;
using Zendenix.Demo.Xhibit.Utils;
using Zendenix.Demo.Xhibit.Views;
using Zendenix.MobileSdk.Abstraction.Enums;
using Zendenix.MobileSdk.StandIn;
using ZXing;
using ZXing.Net.Mobile.Forms;
using static Zendenix.Demo.Xhibit.Tests.AppFixture;

namespace Zendenix.Demo.Xhibit.Tests
{
    /// <summary>
    /// Registration, the Settings tab (synchronize, unregister, QR code), an invalid registration and the push token.
    /// </summary>
    [Collection("app")]
    public class RegistrationSettingsTests
    {
        const string MarkerGuid = "6f1c2a7e-4b3d-4e8f-9a10-2c5d7e8f9b31";

        /// <summary>
        /// Switches to Settings on the main loop and returns its top page without waiting for an
        /// active project.
        /// </summary>
        static async Task<Page> SettingsTab()
        {
            var tabs = (TabbedPage)Host.App.MainPage;
            await Host.Run(() => tabs.CurrentPage = tabs.Children.First(c => c.Title == "Settings"));
            return await TopPage();
        }

        /// <summary>
        /// First throws if no button carries this text, which fails the test at the tap.
        /// </summary>
        static Task TapText(Page page, string text) =>
            Host.Run(() => page.Descendants().OfType<Button>().First(b => b.Text == text).SendClicked());

        static Task<bool> RegisterPageShown() =>
            Host.Run(() => Host.App.MainPage.Navigation.ModalStack.LastOrDefault() is RegisterPage);

        /// <summary>A copy of the default backend data, changed by the caller; returns its path.</summary>
        static string Backend(Action<JObject> change)
        {
            // The default data comes from the resource embedded in the SDK assembly. Each call
            // writes a new temp file named with a fresh Guid, so earlier copies stay as they were.
            using (var reader = new StreamReader(typeof(ZendenixMobileSdkStandIn).Assembly.GetManifestResourceStream("backend.json")))
            {
                var data = JObject.Parse(reader.ReadToEnd());
                change(data);
                var path = Path.Combine(Path.GetTempPath(), "xhibit-backend-" + Guid.NewGuid().ToString("N") + ".json");
                File.WriteAllText(path, data.ToString());
                return path;
            }
        }

        /// <summary>
        /// Removes every file of this project from the first registration. ToList collects the
        /// matches first, so removing them does not change the array while the query still
        /// enumerates it.
        /// </summary>
        static Action<JObject> Without(long projectId) => data =>
            ((JArray)data["registrations"][0]["files"]).Where(f => (long)f["projectId"] == projectId).ToList().ForEach(f => f.Remove());

        /// <summary>Unregistered in the SDK and the app, with the Register page on top.</summary>
        static Task RegisterPageBack() => Host.WaitFor(() => !Host.Sdk.IsRegisteredToBackend && !SdkService.IsRegisteredToBackend
            && Host.App.MainPage.Navigation.ModalStack.LastOrDefault() is RegisterPage, what: "the Register page");

        /// <summary>
        /// Unregisters only when the app reports being registered, so it works from either state,
        /// then waits for both sides and the Register page.
        /// </summary>
        static async Task Unregistered()
        {
            if (await Host.Run(() => SdkService.IsRegisteredToBackend))
                await Host.Run(() => SdkService.UnregisterWithBackend());
            await RegisterPageBack();
        }

        [Fact]
        public async Task RegistrationTakesAddressAndTokenGoesBackOnCancelAndAlertsOnWrongInput()
        {
            await Unregistered();
            var page = await TopPage();

            // An id the backend does not know ends in an alert, and the page stays on step 1 with
            // the token entry hidden.
            await Type(page, "MailEntry", "NOBODY-9999");
            await Tap(page, "StartRegistrationButton");
            var dialog = await Host.NextDialog();
            Assert.Contains("Unknown registration id", dialog.Message);
            dialog.Choose("Ok");
            await Host.WaitFor(() => page.FindByName<Button>("StartRegistrationButton").IsEnabled, what: "step 1 usable");
            Assert.False(await Host.Run(() => page.FindByName<Entry>("TokenEntry").IsVisible));

            await Type(page, "MailEntry", "DEMO-0001");
            await Tap(page, "StartRegistrationButton");
            await Host.WaitFor(() => page.FindByName<Button>("CompleteRegistrationButton").IsVisible && !page.FindByName<Entry>("MailEntry").IsVisible, what: "step 2");
            // Cancel from step 2 returns to step 1. Start works again without retyping, so the
            // address entered stays in place.
            await Tap(page, "CancelRegistrationButton");
            await Host.WaitFor(() => page.FindByName<Entry>("MailEntry").IsVisible && !page.FindByName<Entry>("TokenEntry").IsVisible, what: "step 1 again");
            await Tap(page, "StartRegistrationButton");
            await Host.WaitFor(() => page.FindByName<Entry>("TokenEntry").IsVisible && !page.FindByName<Entry>("MailEntry").IsVisible, what: "step 2 again");

            await Type(page, "TokenEntry", "654321");
            await Tap(page, "CompleteRegistrationButton");
            dialog = await Host.NextDialog();
            // A wrong token keeps step 2 and the Register page; 123456 is the token that completes
            // registration.
            Assert.Contains("token is wrong", dialog.Message);
            dialog.Choose("Ok");
            await Host.WaitFor(() => page.FindByName<Button>("CompleteRegistrationButton").IsEnabled, what: "step 2 usable");
            Assert.True(await RegisterPageShown());

            await Type(page, "TokenEntry", "123456");
            await Tap(page, "CompleteRegistrationButton");
            // Registration is done once the app is registered and the modal stack is empty. The
            // six files deploy afterwards, with 10 s allowed.
            await Host.WaitFor(() => SdkService.IsRegisteredToBackend && Host.App.MainPage.Navigation.ModalStack.Count == 0, what: "registered");
            var settings = await SettingsTab();
            Assert.True(await Host.Run(() => settings.Descendants().OfType<Label>().Any(l => l.Text == "DEMO-0001")));
            await Host.WaitFor(() => SdkService.DeployedFileCount == 6, 10000, "the files");
        }

        /// <summary>The last successful sync, read on the main loop.</summary>
        static DateTime LastSync => GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.GetInstance<Services.ISettingsService>().LastSynchronizationDateTime;

        [Fact]
        public async Task SynchronizeBringsTheFilesAndAlertsOnlyWhenForcedWithoutConnection()
        {
            await EnsureRegistered();
            var page = await SettingsTab();
            // The Last Synchronization value is taken as the single Label in grid row 6, so this
            // depends on the page layout.
            var lastSync = await Host.Run(() => page.Descendants().OfType<Label>().Single(l => Grid.GetRow(l) == 6));
            var before = DateTime.UtcNow;
            try
            {
                await AppFixture.Settle();
                // Without project 73517521 the sync leaves 5 of the 6 files. Setting BackendFile
                // back to null returns the sixth with the next sync.
                Host.Sdk.BackendFile = Backend(Without(73517521));
                await TapText(page, "Synchronize");
                await Host.WaitFor(() => SdkService.DeployedFileCount == 5, what: "a file gone");
                await AppFixture.Settle(); // the first sync's start and done handled, so Synchronize is usable again
                Host.Sdk.BackendFile = null;
                await TapText(page, "Synchronize");
                await Host.WaitFor(() => SdkService.DeployedFileCount == 6 && !SdkService.IsSynchronizing, what: "the file back");
                var synced = await Host.Run(() => LastSync);
                Assert.True(synced >= before);
                // The label shows the sync time in local time, using the short "g" format.
                await Host.WaitFor(() => lastSync.Text == synced.ToLocalTime().ToString("g"), what: "Last Synchronization");

                // The app's own sync on resume, after the forced ones succeeded: no alert.
                Host.Sdk.BackendReachable = false;
                // Sleep then resume starts the app's own sync, which fails without an alert: no
                // dialog appears within 300 ms. The forced Synchronize below does show one.
                await Host.Run(() => { Host.App.SendSleep(); Host.App.SendResume(); });
                await AppFixture.Settle();
                await Assert.ThrowsAsync<TimeoutException>(() => Host.NextDialog(300));
                await TapText(page, "Synchronize");
                var dialog = await Host.NextDialog();
                Assert.Equal("No connection", dialog.Title);
                dialog.Choose("Ok");
            }
            finally
            {
                Host.Sdk.BackendFile = null;
                Host.Sdk.BackendReachable = true;
            }
            // After the failed syncs, all six files are still deployed.
            Assert.Equal(6, await Host.Run(() => SdkService.DeployedFileCount));
        }

        [Fact]
        public async Task UnregisterAsksFirstKeepsSettingsUsableWhenItFailsAndBringsBackTheRegisterPage()
        {
            await EnsureRegistered();
            var page = await SettingsTab();
            // Both buttons are captured up front so their IsEnabled can be watched after the
            // dialogs.
            var buttons = await Host.Run(() => page.Descendants().OfType<Button>().Where(b => b.Text == "Unregister" || b.Text == "Synchronize").ToList());

            await TapText(page, "Unregister");
            var dialog = await Host.NextDialog();
            Assert.Equal(new[] { "Yes", "No" }, dialog.Buttons);
            dialog.Choose("No");
            // After No, 300 ms pass before checking that both the app and the SDK are still
            // registered.
            await Task.Delay(300);
            Assert.True(await Host.Run(() => SdkService.IsRegisteredToBackend && Host.Sdk.IsRegisteredToBackend));
            Assert.False(await RegisterPageShown());

            await AppFixture.Settle();
            Host.Sdk.BackendReachable = false;
            try
            {
                await TapText(page, "Unregister");
                (await Host.NextDialog()).Choose("Yes");
                dialog = await Host.NextDialog();
                // With the backend unreachable, Yes leads to an error dialog; its title and
                // message are checked together.
                Assert.Equal("SdkError: Could not connect to the backend.", dialog.Title + ": " + dialog.Message);
                dialog.Choose("Ok");
                // The failed unregister must leave both buttons enabled and the registration
                // unchanged on both sides.
                await Host.WaitFor(() => buttons.All(b => b.IsEnabled), what: "Unregister and Synchronize usable");
                Assert.True(await Host.Run(() => SdkService.IsRegisteredToBackend && Host.Sdk.IsRegisteredToBackend));
                Assert.False(await RegisterPageShown());
            }
            finally
            {
                Host.Sdk.BackendReachable = true;
            }

            await TapText(page, "Unregister");
            (await Host.NextDialog()).Choose("Yes");
            await RegisterPageBack();
            // Registering again leaves the shared app in the state the other tests expect.
            await EnsureRegistered();
        }

        [Fact]
        public async Task ASyncAnsweredWithInvalidRegistrationUnregistersAndAlerts()
        {
            await EnsureRegistered();
            // On the Parking tab, whose page stays active under the Register page; no reader session.
            var tabs = (TabbedPage)Host.App.MainPage;
            await Host.Run(() => tabs.CurrentPage = tabs.Children.First(c => c.Title == "Parking"));
            var parking = (ViewModels.ParkingViewModel)(await TopPage()).BindingContext;
            await Host.WaitFor(() => SdkService.ActiveProject == parking, what: "Parking active");
            await Host.Sdk.ReaderDisconnects(Guid.Empty.ToString(), RfInterface.BluetoothLePeripheral);
            try
            {
                await AppFixture.Settle();
                // Marking the first registration as revoked makes the next sync end in the Invalid
                // registration dialog.
                Host.Sdk.BackendFile = Backend(data => data["registrations"][0]["revoked"] = true);
                // The queue is emptied so the check after registering again sees only messages
                // sent in the meantime.
                Host.Sdk.TakeSentMessages();
                await Host.Run(() => SdkService.SynchronizeWithBackend());
                var dialog = await Host.NextDialog();
                Assert.Equal("Invalid registration", dialog.Title);
                dialog.Choose("Ok");
                await RegisterPageBack();
            }
            finally
            {
                Host.Sdk.BackendFile = null;
            }
            await EnsureRegistered();
            // No 0x1F went to the parking reader while the Register page was shown, and the
            // barrier still gets its welcome message afterwards.
            Assert.DoesNotContain(Host.Sdk.TakeSentMessages(), m => m.Message[0] == 0x1F);
            Assert.True(await Host.Sdk.ReaderSendsLcMessage(new byte[] { 0xAB }, LcMessageMode.KeepOpen, RfInterface.BluetoothLePeripheral));
            await Host.WaitFor(() => parking.BarrierMessage?.StartsWith("Welcome") == true, what: "the barrier's message");
        }

        [Fact]
        public async Task AReaderMessageForTheBackendSyncsAtOnceOrWhenTheDelayTimerElapses()
        {
            await EnsureRegistered();
            await SettingsTab();
            await AppFixture.Settle();
            // More than 10 s after the last sync, a message syncs at once.
            var last = await Host.Run(() => LastSync);
            // Waits until more than 10.2 s have passed since the last sync, a margin over the 10 s
            // limit, with 11 s allowed.
            await Host.WaitFor(() => DateTime.UtcNow - last > TimeSpan.FromSeconds(10.2), 11000, "a sync older than 10 s");
            Assert.True(await Host.Sdk.ReaderAddsLcMessageForBackend(RfInterface.BluetoothLePeripheral));
            await Host.WaitFor(() => LastSync > last, 5000, "a sync at once");

            // Within 10 s of it, a message waits for the delay timer.
            last = await Host.Run(() => LastSync);
            Assert.True(await Host.Sdk.ReaderAddsLcMessageForBackend(RfInterface.BluetoothLePeripheral));
            // The second message, sent right after the first sync, waits for the timer. The next
            // sync therefore lands at least 9.9 s after the previous one, which leaves a margin
            // under 10 s for timing.
            await Host.WaitFor(() => LastSync > last, 12000, "the delayed sync");
            Assert.True(await Host.Run(() => LastSync) - last >= TimeSpan.FromSeconds(9.9));
        }

        [Fact]
        public async Task QrCodeHoldsTheMarkerGuidOrTellsItIsMissing()
        {
            await EnsureRegistered();
            var settings = await SettingsTab();
            await TapText(settings, "Show QR-Code");
            await Host.WaitFor(() => settings.Navigation.NavigationStack.LastOrDefault() is QrCodePage, what: "the QR page");
            var page = await Host.Run(() => settings.Navigation.NavigationStack.Last());
            var missing = await Host.Run(() => page.Descendants().OfType<Label>().Single(l => l.Text == "Missing identity information"));
            var barcode = page.FindByName<ZXingBarcodeImageView>("BarcodeView");
            try
            {
                await Host.WaitFor(() => barcode.IsVisible && !missing.IsVisible && barcode.Matrix != null, what: "the QR code");
                var matrix = await Host.Run(() => barcode.Matrix);
                // The matrix becomes an 8-bit gray image, dark modules 0 and light ones 255, read
                // row by row. With width 25, index 27 gives x = 27 % 25 = 2 and y = 27 / 25 = 1.
                var pixels = new byte[matrix.Width * matrix.Height];
                for (int i = 0; i < pixels.Length; i++)
                    pixels[i] = matrix[i % matrix.Width, i / matrix.Width] ? (byte)0 : (byte)255;
                var source = new RGBLuminanceSource(pixels, matrix.Width, matrix.Height, RGBLuminanceSource.BitmapFormat.Gray8);
                // PureBarcode tells the decoder the image holds only the code. A failed decode
                // gives null text, and the assertion then fails.
                var text = new BarcodeReaderGeneric { Options = { PureBarcode = true } }.Decode(source)?.Text;
                Assert.Equal("{\"xhibitId\":\"" + MarkerGuid + "\"}", text);

                await AppFixture.Settle();
                // Removing project 56163002 from the backend makes the page show the
                // missing-identity text and hide the code.
                Host.Sdk.BackendFile = Backend(Without(56163002));
                await Host.Run(() => SdkService.SynchronizeWithBackend());
                await Host.WaitFor(() => missing.IsVisible && !barcode.IsVisible, what: "the missing text");
            }
            finally
            {
                Host.Sdk.BackendFile = null;
                // The default backend is restored and synced, and the QR page is popped so
                // Settings is back at its root.
                await Host.Run(() => SdkService.SynchronizeWithBackend());
                await Host.WaitFor(() => barcode.IsVisible, what: "the QR code back");
                await Host.Run(() => settings.Navigation.PopAsync());
            }
        }

        [Fact]
        public async Task PushTokenReachesTheSdkWhenRegisteredAndWithTheNextRegistration()
        {
            await EnsureRegistered();
            // Task.Run calls SetPushToken off the main loop; while registered, the token reaches
            // the SDK at once.
            await Task.Run(() => PushHandler.SetPushToken("push-token-1", PushType.Fcm));
            Assert.Equal("push-token-1", Host.Sdk.PushToken);

            await Unregistered();
            await Task.Run(() => PushHandler.SetPushToken("push-token-2", PushType.Fcm));
            // While unregistered, the SDK keeps the old token, and the new one is passed on with
            // the next registration.
            Assert.Equal("push-token-1", Host.Sdk.PushToken);
            await EnsureRegistered();
            Assert.Equal("push-token-2", Host.Sdk.PushToken);
        }
    }
}
