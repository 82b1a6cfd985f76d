/*
 * Drives the car tab end to end through HeadlessHost. Each test opens the tab with a chosen key
 * through OpenCarTab, plays reader messages and file reads through Host.Sdk, presses on-screen
 * controls, and checks label texts, enabled states and the hex frames the app sent back. The
 * helpers all look at the screen through Shown, so hidden subtrees never count for texts or
 * lookups. Sent drains the SDK's queue of sent messages, so each call sees only the frames sent
 * since the call before it. Every test ends in CleanUp, which closes popups and drops the reader
 * link so that the next test in the shared app starts unlinked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using HeadlessHost;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;
using Zendenix.Demo.Xhibit.Controls;
using Zendenix.Demo.Xhibit.Models;
using Zendenix.Demo.Xhibit.ViewModels;
using Zendenix.Demo.Xhibit.Views;
using Zendenix.MobileSdk.Abstraction.Enums;

namespace Zendenix.Demo.Xhibit.Tests
{
    /// <summary>
    /// Job 7: the car tab, with the car reader played through the SDK stand-in.
    /// </summary>
    [Collection("app")]
    public class CarTests
    {
        /// <summary>
        /// Project id that the car tab must make active; OpenCarTab waits for it, and the tests
        /// filter deployed files by it.
        /// </summary>
        const long CarProject = 55456148;
        /// <summary>
        /// Every reader exchange here goes over this interface, and Sent fails on any frame that
        /// uses another one.
        /// </summary>
        const RfInterface Ble = RfInterface.BluetoothLePeripheral;
        /// <summary>
        /// Chassis numbers of the two keys in the default backend, passed as the first part of
        /// reader messages.
        /// </summary>
        static readonly byte[] Roadster = Chassis("ZDXDEMO0000000001"), Sedan = Chassis("ZDXDEMO0000000002");

        /// <summary>
        /// Puts the bytes 0 and 17 before the ASCII chassis number; for the 17-character numbers
        /// used here the result is 19 bytes.
        /// </summary>
        static byte[] Chassis(string number) => new byte[] { 0, 17 }.Concat(Encoding.ASCII.GetBytes(number)).ToArray();

        /// <summary>The element and what is on screen below it (hidden subtrees left out).</summary>
        static IEnumerable<Element> Shown(Element e) => e is VisualElement v && !v.IsVisible ? Enumerable.Empty<Element>()
            : new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Shown));

        /// <summary>
        /// Label texts are joined with "|" in logical-tree order, so the assertions compare an
        /// ordered sequence, and StartsWith tolerates labels further down.
        /// </summary>
        static Task<string> Texts(Element e) => Host.Run(() => string.Join("|", Shown(e).OfType<Label>().Select(l => l.Text)));

        /// <summary>A Button by its text, or a ContentButton by the text of its label.</summary>
        static VisualElement Find(Page page, string text) => (VisualElement)Shown(page).First(e => e is Button b && b.Text == text
            || e is ContentButton c && Shown(c).OfType<Label>().Any(l => l.Text == text));

        /// <summary>
        /// A Button is clicked; anything else is a ContentButton, whose first gesture recognizer is
        /// cast to a TapGestureRecognizer and tapped.
        /// </summary>
        static Task Press(Page page, string text) => Host.Run(() =>
        {
            // Find uses First, so it throws when no visible control matches; a hidden control
            // can't be pressed.
            var target = Find(page, text);
            if (target is Button button)
                button.SendClicked();
            else
                ((TapGestureRecognizer)((View)target).GestureRecognizers[0]).SendTapped((View)target);
        });

        /// <summary>
        /// Reads IsEnabled on the main thread, from the same element that Press would act on.
        /// </summary>
        static Task<bool> Enabled(Page page, string text) => Host.Run(() => Find(page, text).IsEnabled);

        /// <summary>What the app sent to the reader since the last call, each as hex.</summary>
        static string[] Sent() => Host.Sdk.TakeSentMessages().Select(m =>
        {
            // Every frame must use KeepOpen over BLE; a frame that doesn't fails the test inside
            // the drain.
            Assert.Equal((LcMessageMode.KeepOpen, Ble), (m.Mode, m.RfInterface));
            // BitConverter writes dash-separated uppercase hex, so the bytes 0x40, 1, 0 become
            // "40-01-00", the form the expected strings use.
            return BitConverter.ToString(m.Message);
        }).ToArray();

        /// <summary>The reader sends a message; returns once the app has handled it on the main thread.</summary>
        static async Task Reader(params byte[][] parts)
        {
            // The parts are joined into one message, so Reader(Roadster, x) sends the chassis
            // bytes followed by x; the SDK must report that the message was delivered.
            Assert.True(await Host.Sdk.ReaderSendsLcMessage(parts.SelectMany(p => p).ToArray(), LcMessageMode.KeepOpen, Ble));
            // Two empty main-thread runs let the handler's posted work, and whatever that work
            // posts in turn, finish before the caller reads the UI.
            await Host.Run(() => { });
            await Host.Run(() => { });
        }

        static async Task SelectKey(CarPage page, string key)
        {
            // The first visible ContentButton is taken as the key selector; executing its command
            // opens an action sheet.
            await Host.Run(() => Shown(page).OfType<ContentButton>().First().Command.Execute(null));
            var sheet = await Host.NextDialog();
            // Null entries are filtered out before the compare; the sheet must list both keys and
            // Cancel, in that order.
            Assert.Equal(new[] { "Demo Roadster", "Demo Sedan", "Cancel" }, sheet.Buttons.Where(b => b != null));
            sheet.Choose(key);
            // Choosing an entry does not change the name at once, so this waits until the view
            // model's CarName equals the key.
            await Host.WaitFor(() => ((CarViewModel)page.BindingContext).CarName == key, what: key);
        }

        /// <summary>The car tab freshly shown, the key selected, and a car reader that has read its file.</summary>
        static async Task<CarPage> OpenCarTab(string key)
        {
            // Only the first call registers; later calls return at once.
            await AppFixture.EnsureRegistered();
            var tabs = (TabbedPage)Host.App.MainPage;
            // Showing Wakeup before Car makes Car newly shown even when it was already the current
            // tab.
            foreach (var tab in new[] { "Wakeup", "Car" })
                await Host.Run(() => tabs.CurrentPage = tabs.Children.First(c => c.Title == tab));
            // The page is read only after the car project and the BLE interface are both active.
            await Host.WaitFor(() => AppFixture.SdkService.ActiveProjectId == CarProject && Host.Sdk.IsRfInterfaceActive(Ble), what: "the car project");
            var page = (CarPage)await AppFixture.TopPage();
            await SelectKey(page, key);
            // The reader reads the active project's file; the SDK must report success.
            Assert.True(await Host.Sdk.ReaderReadsFile(CarProject, Ble));
            // The result is dropped: this drains frames sent during setup, so a test's first Sent
            // call starts empty.
            Sent();
            return page;
        }

        static async Task CleanUp()
        {
            // Two awaits: Host.Run yields the task of PopAllAsync, and that task must complete
            // too.
            await await Host.Run(() => PopupNavigation.Instance.PopAllAsync());
            // Drops the reader link, so the next test starts with no connection to the car.
            await Host.Sdk.ReaderDisconnects(Guid.Empty.ToString(), Ble);
        }

        /// <summary>
        /// Waits until a popup of type T is on top of the stack, then returns that top popup.
        /// </summary>
        static async Task<Rg.Plugins.Popup.Pages.PopupPage> Popup<T>() where T : Page
        {
            await Host.WaitFor(() => PopupNavigation.Instance.PopupStack.LastOrDefault() is T, what: typeof(T).Name);
            return PopupNavigation.Instance.PopupStack.Last();
        }

        /// <summary>Waits until the popup's closing animation has ended.</summary>
        static Task Closed(Page popup) => Host.WaitFor(() => popup.Parent == null, what: "the popup closed");

        /// <summary>
        /// Opens the Permissions toolbar item, reads the popup's texts, then closes it and waits
        /// for the close, so a later Popup call cannot find this one still on the stack.
        /// </summary>
        static async Task<string> PermissionsPopupTexts(CarPage page)
        {
            await Host.Run(() => ((IMenuItemController)page.ToolbarItems.Single(t => t.Text == "Permissions")).Activate());
            var popup = await Popup<CarKeyPermissionsPopup>();
            var texts = await Texts(popup);
            await Press(popup, "Close");
            await Closed(popup);
            return texts;
        }

        [Fact]
        public async Task CarKeyJob()
        {
            var page = await OpenCarTab("Demo Roadster");
            try
            {
                // Exactly one car file is activated, and it is the key chosen in OpenCarTab.
                Assert.Equal(new[] { "Demo Roadster" }, Host.Sdk.GetAllFilesWithState(NeonFileState.Deployed)
                    .Where(f => f.LcProjectId == CarProject && f.IsActivated).Select(f => f.DisplayName));
                // Before any reader message there is no link, so Lock Doors must be disabled.
                Assert.StartsWith("Demo Roadster|\uFB0C|No connection to car|Lock Doors|Unlock Doors", await Texts(page));
                Assert.False(await Enabled(page, "Lock Doors"));

                // After this message the screen lists the driver door, passenger door, trunk and
                // roof states in place of the no-connection text.
                await Reader(Roadster, new byte[] { 0x20, 1, 0, 0x21, 1, 1, 0x24, 1, 2, 0x25, 1, 1 });
                Assert.StartsWith("Demo Roadster|\uFB0C|Driver Door|Locked|Passenger Door|Closed|Trunk|Open|Roof|Closed|Lock Doors", await Texts(page));
                foreach (var button in new[] { "Lock Doors", "Unlock Doors", "Open Trunk", "Open Roof" })
                    await Press(page, button);
                // While the link is up, each press sends its own frame at once, in press order.
                Assert.Equal(new[] { "40-01-00", "40-01-01", "42-01-01", "43-01-01" }, Sent());
                // Both dates are formatted with "g" in the current culture, so the expected text
                // matches the app's output whatever culture the test runs in.
                Assert.Equal($"Permissions|Doors|Granted|Trunk|3 Remaining|Roof|Granted|Drive|Granted|Valid From|{new DateTime(2024, 1, 1):g}|Valid To|{new DateTime(2030, 12, 31, 23, 59, 59):g}",
                    await PermissionsPopupTexts(page));

                // The code-entry key: a key switch drops the link; Unlock asks for the code.
                await SelectKey(page, "Demo Sedan");
                // Switching the key also switches which car file the SDK has activated.
                Assert.Equal(new[] { "Demo Sedan" }, Host.Sdk.GetAllFilesWithState(NeonFileState.Deployed)
                    .Where(f => f.LcProjectId == CarProject && f.IsActivated).Select(f => f.DisplayName));
                // The key switch drops the link, and the no-connection text returns.
                Assert.Contains("No connection to car", await Texts(page));
                await Reader(Sedan, new byte[] { 0x20, 1, 0 });
                await Press(page, "Unlock Doors");
                // With this key, Unlock opens the code popup instead of sending at once.
                var popup = await Popup<ConfirmationCodePopup>();
                await AppFixture.Type(popup, "CodeEntry", "1234");
                await AppFixture.Tap(popup, "CodeConfirm");
                string[] sent = null;
                // Sent drains the queue, so its result is kept from inside the predicate; calling
                // it again after the wait would return nothing.
                await Host.WaitFor(() => (sent = Sent()).Length > 0, what: "the code sent");
                // The code frame and the unlock frame go out together as one message.
                Assert.Equal(new[] { "41-04-01-02-03-04-40-01-01" }, sent);
                Assert.Empty(PopupNavigation.Instance.PopupStack);
                Assert.Contains("Doors|Granted - Code|Trunk|Granted|Roof|Denied", await PermissionsPopupTexts(page));

                // A reader of a car with no key here leaves no key.
                await Reader(Chassis("ZDXOTHER000000009"));
                // An unknown chassis clears the key, leaving nothing to list.
                Assert.Equal("Permissions|No car key available", await PermissionsPopupTexts(page));
                Assert.Equal("No Key", await Host.Run(() => ((CarViewModel)page.BindingContext).CarName));

                // A key that comes while the popup is open shows with its own trunk right.
                await Host.Run(() => ((IMenuItemController)page.ToolbarItems.Single(t => t.Text == "Permissions")).Activate());
                // The popup is opened before the reader message, so the key has to appear in a
                // popup that is already showing.
                var permissions = await Popup<CarKeyPermissionsPopup>();
                await Reader(Roadster);
                Assert.Contains("Doors|Granted|Trunk|3 Remaining", await Texts(permissions));
            }
            finally
            {
                await CleanUp();
            }
        }

        [Fact]
        public async Task WhileTheReaderPausesTheLinkCommandsWaitForItsNextMessageAndSilenceDropsIt()
        {
            var page = await OpenCarTab("Demo Roadster");
            // The private timer is read by reflection; renaming _keepActiveTimer breaks this test.
            var timer = (System.Timers.Timer)typeof(CarMachine).GetField("_keepActiveTimer", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(((CarViewModel)page.BindingContext).CarMachine);
            try
            {
                // After this message the presses below send nothing at once; the frames are held
                // until a later message.
                await Reader(Roadster, new byte[] { 0x20, 1, 0, 0x99, 0 });
                await Press(page, "Lock Doors");
                await Press(page, "Open Trunk");
                // The reader polls; the SDK must report the poll as delivered.
                Assert.True(await Host.Sdk.ReaderPolls(LcMessageMode.KeepOpen, Ble));
                // A second message of the same kind keeps the commands held.
                await Reader(new byte[] { 0x99, 0 });
                Assert.Empty(Sent());
                await Reader(new byte[] { 0x20, 1, 0 });
                // The held commands go out as one message, in press order.
                Assert.Equal(new[] { "40-01-00-42-01-01" }, Sent());

                // With no message for 10 s (shortened here) the connection counts as lost.
                Assert.Equal(10000, timer.Interval);
                // Shortened so that the connection loss happens within the test's wait.
                timer.Interval = 100;
                // This message brings the link back up; after it the 100 ms timer runs out with no
                // further message.
                await Reader(new byte[] { 0x20, 1, 0 });
                await Host.WaitFor(() => !((CarViewModel)page.BindingContext).CarMachine.HasCarConnection, what: "the lost connection");
                Assert.Contains("No connection to car", await Texts(page));
                Assert.False(await Enabled(page, "Lock Doors"));
            }
            finally
            {
                // Restored in finally, because the app and its timer are shared with the later
                // tests.
                timer.Interval = 10000;
                await CleanUp();
            }
        }

        [Fact]
        public async Task AnInvalidCodeFromTheReaderAsksForTheCodeAgainWithItsWarning()
        {
            var page = await OpenCarTab("Demo Sedan");
            try
            {
                const string warning = "The code entered was invalid.";
                // After this message the code popup opens without a press and shows the
                // invalid-code warning, and Confirm starts disabled.
                await Reader(Sedan, new byte[] { 0x98, 0 });
                var popup = await Popup<ConfirmationCodePopup>();
                Assert.Contains(warning, await Texts(popup));
                Assert.False(await Host.Run(() => popup.FindByName<Button>("CodeConfirm").IsEnabled));
                // A tap on the background dismisses the popup without a code.
                await Host.Run(() => popup.SendBackgroundClicked());
                await Closed(popup);

                await Press(page, "Unlock Doors");
                // A popup opened from Unlock has no warning, and nothing was sent because no code
                // was confirmed.
                Assert.DoesNotContain(warning, await Texts(await Popup<ConfirmationCodePopup>()));
                Assert.Empty(Sent());
            }
            finally
            {
                await CleanUp();
            }
        }

        [Fact]
        public async Task TheHeaderStaysOnTheActiveKeyAndARemovedActiveKeyGivesWayToTheFileLeft()
        {
            var page = await OpenCarTab("Demo Sedan");
            var vm = (CarViewModel)page.BindingContext;
            // The private key table is keyed by chassis number; it holds keys for cars other than
            // the active one too.
            var keys = (Dictionary<string, CarKey>)typeof(CarMachine).GetField("_keys", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(vm.CarMachine);
            // The default backend comes from the embedded backend.json of the SDK's assembly;
            // edited copies are written to a temp file.
            var data = JObject.Parse(new StreamReader(typeof(Zendenix.MobileSdk.StandIn.ZendenixMobileSdkStandIn).Assembly
                .GetManifestResourceStream("backend.json")).ReadToEnd());
            var files = (JArray)data["registrations"][0]["files"];
            var backend = Path.GetTempFileName();
            var stderr = Console.Error;
            var errors = new StringWriter();
            Console.SetError(TextWriter.Synchronized(errors));
            try
            {
                // The other car file changes: its own key takes the rights, the header stays.
                files[0]["metadata"]["CarKeyTrunkAccessRemaining"]["value"] = 5;
                File.WriteAllText(backend, data.ToString());
                // Settling before the backend file is swapped keeps any earlier sync from landing
                // after the change.
                await AppFixture.Settle();
                // From here on, syncs read the temp file in place of the default backend.
                Host.Sdk.BackendFile = backend;
                await Host.Run(() => AppFixture.SdkService.SynchronizeWithBackend());
                // The key of the car that is not active takes the new trunk count from its file.
                await Host.WaitFor(() => keys["ZDXDEMO0000000001"].RemainingTrunkOpenings == 5, what: "the other key's rights");
                Assert.Equal(("Demo Sedan", "ZDXDEMO0000000002"), await Host.Run(() => (vm.CarName, vm.CarMachine.CarKey.ChassisNumber)));

                // Both car files go and one of a car not seen yet is left (the Sedan's rights): it becomes the
                // active key, in the SDK and the header, with the name and rights from its file.
                files[0].Remove();
                // After the Remove, the former second file is at index 0; its id, name and chassis
                // are rewritten so it describes a new car.
                files[0]["fileId"] = "CA4E00000003";
                files[0]["displayName"] = "Demo Coupe";
                files[0]["metadata"]["CarKeyChassisNumber"]["value"] = "ZDXDEMO0000000003";
                File.WriteAllText(backend, data.ToString());
                await Host.Run(() => AppFixture.SdkService.SynchronizeWithBackend());
                await Host.WaitFor(() => vm.CarName == "Demo Coupe" && Host.Sdk.GetAllFilesWithState(NeonFileState.Deployed)
                    .Where(f => f.LcProjectId == CarProject && f.IsActivated).Select(f => f.DisplayName).SequenceEqual(new[] { "Demo Coupe" }), what: "the new key");
                // The door right of the new key comes from the file that is left.
                Assert.Equal(Models.CarCommands.CarCommandDoorAccessRightTag.DoorAccessRight.CodeEnterAccess, await Host.Run(() => vm.CarMachine.CarKey.DoorAccessRight));
                Assert.True(await Host.Sdk.ReaderReadsFile(CarProject, Ble));
                await AppFixture.Settle();
                // An exception on the main thread during the swap would have been written to the
                // collected error output.
                Assert.DoesNotContain("Unhandled on main thread", errors.ToString());
            }
            finally
            {
                // Standard error is restored first, so later failures in this block still reach
                // the console.
                Console.SetError(stderr);
                Host.Sdk.BackendFile = null;
                File.Delete(backend);
                await Host.Run(() => AppFixture.SdkService.SynchronizeWithBackend());
                // Six deployed files and the Roadster header mark that the default backend is back
                // in place.
                await Host.WaitFor(() => AppFixture.SdkService.DeployedFileCount == 6 && vm.CarName == "Demo Roadster", what: "the default backend");
                await CleanUp();
            }
        }

        [Fact]
        public async Task TheCarFileSetsEveryRightAndReaderMessagesOnlyThoseTheyCarry()
        {
            var page = await OpenCarTab("Demo Roadster");
            // The key object is captured once, so the later checks depend on syncs and messages
            // updating this same instance.
            var key = await Host.Run(() => ((CarViewModel)page.BindingContext).CarMachine.CarKey);
            var backend = Path.GetTempFileName();
            try
            {
                // A changed car file: its rights come from the metadata, and a missing date clears it.
                var data = JObject.Parse(new StreamReader(typeof(Zendenix.MobileSdk.StandIn.ZendenixMobileSdkStandIn).Assembly
                    .GetManifestResourceStream("backend.json")).ReadToEnd());
                // The first file is the Roadster's, which is why the captured key takes the 7.
                var metadata = (JObject)data["registrations"][0]["files"][0]["metadata"];
                metadata["CarKeyTrunkAccessRemaining"]["value"] = 7;
                metadata.Remove("CarKeyValidTo");
                File.WriteAllText(backend, data.ToString());
                await AppFixture.Settle();
                Host.Sdk.BackendFile = backend;
                await Host.Run(() => AppFixture.SdkService.SynchronizeWithBackend());
                await Host.WaitFor(() => key.RemainingTrunkOpenings == 7, what: "the rights from the file");
                // The field removed from the metadata leaves ValidTo null.
                Assert.Null(key.ValidTo);

                // Doors: no right; trunk: limited, none left; roof closed. Then only trunk and roof change.
                await Reader(Roadster, new byte[] { 0x01, 1, 0, 0x03, 2, 2, 0, 0x25, 1, 1 });
                // Task.WhenAll returns the results in input order, so each flag lines up with its
                // button.
                Assert.Equal(new[] { false, false, false, true }, await Task.WhenAll(
                    new[] { "Lock Doors", "Unlock Doors", "Open Trunk", "Open Roof" }.Select(b => Enabled(page, b))));
                await Reader(Roadster, new byte[] { 0x03, 2, 2, 2, 0x25, 1, 8 });
                // Only trunk and roof changed with this message, and Lock Doors stays disabled
                // from the earlier message.
                Assert.Equal(new[] { false, true, false }, await Task.WhenAll(
                    new[] { "Lock Doors", "Open Trunk", "Open Roof" }.Select(b => Enabled(page, b))));
                // Reader messages leave ValidFrom as the file set it.
                Assert.NotNull(key.ValidFrom);
            }
            finally
            {
                // The file changed back sets every right again, the door right the reader took included.
                Host.Sdk.BackendFile = null;
                File.Delete(backend);
                // With BackendFile cleared, this sync reads the default backend again.
                await Host.Run(() => AppFixture.SdkService.SynchronizeWithBackend());
                await Host.WaitFor(() => key.RemainingTrunkOpenings == 3 && key.ValidTo != null
                    && key.DoorAccessRight == Models.CarCommands.CarCommandDoorAccessRightTag.DoorAccessRight.ButtonPressOpen, what: "the default backend");
                await CleanUp();
            }
        }
    }
}
