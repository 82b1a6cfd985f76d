/*
 * End-to-end tests of how the selected tab sets the SDK's active project, which deployed files are
 * activated and which radios Host.Sdk reports on, through sleep and resume. They also cover the
 * error banner's lines. CarGrants has the car grant a door right: 2 keeps the car file active on
 * other tabs, and 1 is granted in finally to undo that. The banner is read by walking the page's
 * logical tree for visible labels inside ErrorView.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Ioc;
using HeadlessHost;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;
using Zendenix.Demo.Xhibit.Controls;
using Zendenix.Demo.Xhibit.Services;
using Zendenix.Demo.Xhibit.ViewModels;
using Zendenix.MobileSdk.Abstraction.Enums;
using Zendenix.MobileSdk.StandIn;

namespace Zendenix.Demo.Xhibit.Tests
{
    /// <summary>
    /// Jobs 6, 13 and 14: tabs and the active project, sleep and resume, the error banner.
    /// </summary>
    [Collection("app")]
    public class TabsTests
    {
        /// <summary>
        /// Project ids of the car, arcade and parking files; Open passes 0 for Settings.
        /// </summary>
        const long Car = 55456148, Arcade = 40240990, Parking = 55453796;
        const RfInterface Peripheral = RfInterface.BluetoothLePeripheral, Central = RfInterface.BluetoothLeCentral, Nfc = RfInterface.NfcHce;

        static IZendenixMobileSdkService Sdk => AppFixture.SdkService;

        static bool On(RfInterface rf) => Host.Sdk.IsRfInterfaceActive(rf);

        /// <summary>
        /// Display names of the deployed, activated files, joined with commas in the order the SDK
        /// lists them.
        /// </summary>
        static string ActiveFiles() => string.Join(", ", Host.Sdk.GetAllFilesWithState(NeonFileState.Deployed).Where(f => f.IsActivated).Select(f => f.DisplayName));

        static async Task Open(string title, long projectId)
        {
            await Host.Run(() =>
            {
                var tabs = (TabbedPage)Host.App.MainPage;
                tabs.CurrentPage = tabs.Children.First(c => c.Title == title);
            });
            await Host.WaitFor(() => Sdk.ActiveProjectId == projectId, what: title + " active");
        }

        /// <summary>
        /// The car sends the key's door right; 2 (comfort access) keeps the car project alive.
        /// </summary>
        static async Task<CarViewModel> CarGrants(byte doorRight)
        {
            await Open("Car", Car);
            var car = await Host.Run(() => (CarViewModel)Sdk.ActiveProject);
            // The message is 0 and 17, then the 17 ASCII characters of the key id, then 1, 1 and
            // the door right. It is sent encrypted over BLE peripheral.
            var message = new byte[] { 0, 17 }.Concat(Encoding.ASCII.GetBytes("ZDXDEMO0000000001")).Concat(new byte[] { 1, 1, doorRight });
            Assert.True(await Host.Sdk.ReaderSendsLcMessage(message.ToArray(), LcMessageMode.Encrypted, Peripheral));
            await Host.WaitFor(() => (byte)car.CarMachine.CarKey.DoorAccessRight == doorRight, what: "the door right");
            return car;
        }

        [Fact]
        public async Task LeavingATabPopsItsStackAndEnteringOneLeavesItActive()
        {
            await AppFixture.EnsureRegistered();
            await Open("Settings", 0);
            var settings = await Host.Run(() => (Xamarin.Forms.NavigationPage)((TabbedPage)Host.App.MainPage).CurrentPage);
            await Host.Run(() => settings.RootPage.Descendants().OfType<Button>().First(b => b.Text == "Show QR-Code").SendClicked());
            await Host.WaitFor(() => settings.CurrentPage is Views.QrCodePage, what: "the QR page");
            Host.Sdk.TakeSentMessages();

            await Open("Parking", Parking);
            // Leaving Settings popped the QR page off its navigation stack, leaving only the root,
            // and entering Parking sent no 0x1F.
            Assert.Single(await Host.Run(() => settings.Navigation.NavigationStack));
            Assert.DoesNotContain(Host.Sdk.TakeSentMessages(), m => m.Message[0] == 0x1F);
        }

        [Fact]
        public async Task ATabMakesItsProjectActiveAndAKeptAliveCarKeyStays()
        {
            await AppFixture.EnsureRegistered();
            try
            {
                var car = await CarGrants(2);
                // With right 2 on the Car tab, only the car file is active, with peripheral and
                // NFC on and central off.
                Assert.Equal("Demo Roadster", ActiveFiles());
                Assert.True(On(Peripheral) && !On(Central) && On(Nfc));

                await Open("Arcade", Arcade);
                await Host.WaitFor(() => !car.CarMachine.HasCarConnection, what: "the car told it is inactive");
                // On Arcade the car is told it is inactive, yet its file stays activated beside
                // the arcade's and all three radios stay on.
                Assert.Equal("Demo Roadster, Arcade Credits", ActiveFiles());
                Assert.True(On(Central) && On(Peripheral) && On(Nfc));
            }
            finally
            {
                await CarGrants(1);
            }
            await Open("Arcade", Arcade);
            Assert.Equal("Arcade Credits", ActiveFiles());
            // After right 1 the car file is no longer kept: Arcade alone is active, with central
            // on and peripheral off.
            Assert.True(On(Central) && !On(Peripheral));
        }

        [Fact]
        public async Task SleepKeepsOnlyTheKeptAliveRadiosAndStoresTheTabResumeBringsTheProjectBack()
        {
            await AppFixture.EnsureRegistered();
            try
            {
                await CarGrants(2);
                await Open("Parking", Parking);
                Host.Sdk.TakeSentMessages();

                await Host.Run(() => Host.App.SendSleep());
                // Sleep turns NFC off but keeps the peripheral radio for the kept-alive car, with
                // central off.
                await Host.WaitFor(() => !On(Nfc), what: "sleep");
                Assert.True(On(Peripheral) && !On(Central));
                // Going to sleep on Parking sends exactly one message, 0x1F, and stores the tab
                // name in settings.
                Assert.Equal(0x1F, Host.Sdk.TakeSentMessages().Single().Message[0]); // the parking reader hears ClientInBackground
                Assert.Equal("Parking", SimpleIoc.Default.GetInstance<ISettingsService>().LastOpenTab);

                await Host.Run(() => Host.App.SendResume());
                await Host.WaitFor(() => On(Nfc) && On(Peripheral), what: "resume");
                Assert.Equal(Parking, Sdk.ActiveProjectId);
                Assert.Equal("Demo Roadster, Parking Pass", ActiveFiles());
            }
            finally
            {
                await CarGrants(1);
            }
        }

        static IEnumerable<Element> All(Element e) => new[] { e }.Concat(e.LogicalChildren.SelectMany(All));

        /// <summary>
        /// True when the element and every ancestor are visible. Elements that are not
        /// VisualElements count as visible, and the recursion ends at a null parent.
        /// </summary>
        static bool Shown(Element e) => e == null || (!(e is VisualElement v) || v.IsVisible) && Shown(e.Parent);

        /// <summary>
        /// The texts of shown labels inside any ErrorView, joined with semicolons, so each check
        /// compares against one line or none.
        /// </summary>
        static string Banner(Page page) =>
            string.Join("; ", All(page).OfType<ErrorView>().SelectMany(All).OfType<Label>().Where(Shown).Select(l => l.Text));

        static async Task SleepAndResume()
        {
            // The permission checks below take effect only after this sleep and resume; Settle
            // waits for it to finish.
            await Host.Run(() => { Host.App.SendSleep(); Host.App.SendResume(); });
            await AppFixture.Settle();
        }

        [Fact]
        public async Task TheErrorBannerShowsEachCauseUntilItGoes()
        {
            await AppFixture.EnsureRegistered();
            await Open("Arcade", Arcade);
            var page = await AppFixture.TopPage();
            var noArcade = Path.Combine(Host.DataDirectory, "backend-without-arcade.json");
            // Writes a copy of the default backend to Host.DataDirectory without any file of
            // project 40240990; the JSONPath matches such files in every registration.
            var backend = JObject.Parse(new StreamReader(typeof(ZendenixMobileSdkStandIn).Assembly.GetManifestResourceStream("backend.json")).ReadToEnd());
            backend.SelectTokens("$..files[?(@.projectId == 40240990)]").ToList().ForEach(f => f.Remove());
            File.WriteAllText(noArcade, backend.ToString());
            try
            {
                Assert.Equal("", await Host.Run(() => Banner(page)));

                await Host.Sdk.SetHardware(Peripheral, true, false);
                await Host.Sdk.SetHardware(Central, true, false);
                // With both BLE interfaces set through SetHardware(..., true, false), the banner
                // shows the Bluetooth line, and (true, true) clears it.
                await Host.WaitFor(() => Banner(page) == "Bluetooth is deactivated", what: "the BLE line");
                await Host.Sdk.SetHardware(Peripheral, true, true);
                await Host.Sdk.SetHardware(Central, true, true);
                await Host.WaitFor(() => Banner(page) == "", what: "no banner");

                Host.Permissions.Ble = PermissionStatus.Denied;
                await SleepAndResume();
                await Host.WaitFor(() => Banner(page) == "Bluetooth permissions not granted", what: "the permission line");
                Host.Permissions.Ble = PermissionStatus.Granted;
                await SleepAndResume();
                await Host.WaitFor(() => Banner(page) == "", what: "no banner");

                await AppFixture.Settle();
                Host.Sdk.BackendFile = noArcade;
                await Host.Run(() => Sdk.SynchronizeWithBackend());
                // With the arcade file removed from the backend, the sync leaves the Arcade tab
                // without a deployed file.
                await Host.WaitFor(() => Banner(page) == "No NEON File deployed", what: "the file line");
                Host.Sdk.BackendFile = null;
                await Host.Run(() => Sdk.SynchronizeWithBackend());
                await Host.WaitFor(() => Banner(page) == "", what: "no banner");
            }
            finally
            {
                Host.Sdk.BackendFile = null;
                Host.Permissions.Ble = PermissionStatus.Granted;
                await Host.Sdk.SetHardware(Peripheral, true, true);
                await Host.Sdk.SetHardware(Central, true, true);
                // Backend, permission and hardware are restored, and a final resume lets the
                // banner clear for later tests.
                await SleepAndResume();
            }
        }
    }
}
