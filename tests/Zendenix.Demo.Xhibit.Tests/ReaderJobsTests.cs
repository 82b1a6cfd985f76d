/*
 * End-to-end tests that drive the Arcade, Wakeup and Parking tabs of the running app through Host.
 * Each test shows its tab and waits until the tab's view model is the SDK's active project. It
 * then plays the reader side with Host.Sdk calls and checks the bytes the app sends back along
 * with the state of buttons and view models. Sent drains Host.Sdk's sent queue, so the arcade and
 * parking tests empty it after reading the file to see only the later answers. Those two tests end
 * by disconnecting the reader so the next test in the shared collection starts without a session.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using HeadlessHost;
using Xamarin.Forms;
using Xunit;
using Zendenix.Demo.Xhibit.Controls;
using Zendenix.Demo.Xhibit.ViewModels;
using Zendenix.MobileSdk.Abstraction.Enums;

namespace Zendenix.Demo.Xhibit.Tests
{
    /// <summary>
    /// Arcade, box wake-up and parking barrier, each through its tab with the reader played by the stand-in.
    /// </summary>
    [Collection("app")]
    public class ReaderJobsTests
    {
        const RfInterface Central = RfInterface.BluetoothLeCentral, Peripheral = RfInterface.BluetoothLePeripheral;
        /// <summary>
        /// The arcade sends Arcade1 as its deviceId, and Uuid names the reader when it is found or
        /// disconnects. The box test derives more ids with Replace: '1' to '4' turns the single 1
        /// at the end into ...000004.
        /// </summary>
        const string Arcade1 = "50DB2F8BC375C75191CA", Uuid = "0000b0c0-0000-4000-8000-000000000001";

        static async Task<Page> ShowTab(string title)
        {
            await AppFixture.EnsureRegistered();
            await Host.Run(() =>
            {
                var tabs = (TabbedPage)Host.App.MainPage;
                tabs.CurrentPage = tabs.Children.First(c => c.Title == title);
            });
            var page = await AppFixture.TopPage();
            // Waiting for the active project keeps reader messages from arriving before the tab's
            // view model handles them.
            await Host.WaitFor(() => AppFixture.SdkService.ActiveProject == page.BindingContext, what: title + " active");
            return page;
        }

        /// <summary>Waits for the app's next messages to the reader, as text.</summary>
        static async Task<string[]> Sent(int count)
        {
            var sent = new List<string>();
            await Host.WaitFor(() =>
            {
                // TakeSentMessages empties the queue, so messages are gathered over several polls.
                // Latin-1 maps each byte to one character, so a one-byte answer such as 0xBA
                // compares as a one-character string.
                sent.AddRange(Host.Sdk.TakeSentMessages().Select(m => Encoding.Latin1.GetString(m.Message)));
                return sent.Count >= count;
            }, what: count + " messages to the reader");
            return sent.ToArray();
        }

        /// <summary>
        /// The arcade's deviceId is put in front of the given fields, and the message is sent in
        /// clear over BLE central.
        /// </summary>
        static Task<bool> ArcadeSays(string json) =>
            Host.Sdk.ReaderSendsLcMessage(Encoding.UTF8.GetBytes("{\"deviceId\":\"" + Arcade1 + "\"," + json + "}"), LcMessageMode.Clear, Central);

        [Fact]
        public async Task ArcadeConnectsPlaysAndDisconnects()
        {
            var page = await ShowTab("Arcade");
            var vm = (ArcadeViewModel)page.BindingContext;
            var arcade1 = page.FindByName<Button>("Arcade1Button");
            // The play button is found by layout: the last Button in the second child of the
            // page's top Grid.
            var play = ((Grid)((Grid)((ContentPage)page).Content).Children[1]).Children.OfType<Button>().Last();
            const string ident = "\"msg\":\"identification\",\"name\":\"Arcade 1\"";
            await Host.WaitFor(() => vm.Balance == 10, what: "the credits of the arcade file");
            // 40240990 is the id TabsTests calls Arcade. The queue is emptied afterwards so Sent
            // sees only answers to the arcade.
            Assert.True(await Host.Sdk.ReaderReadsFile(40240990, Central));
            Host.Sdk.TakeSentMessages();

            await ArcadeSays(ident);
            // An identification before this arcade is chosen is answered with disconnect, and the
            // arcade then shows as online and selectable.
            Assert.Equal(new[] { "{\"msg\":\"disconnect\"}" }, await Sent(1));
            await Host.WaitFor(() => arcade1.IsEnabled && !play.IsEnabled, what: "Arcade 1 online");

            await Host.Run(() => arcade1.SendClicked());
            await ArcadeSays(ident);
            await Host.Sdk.ReaderPolls(LcMessageMode.Clear, Central);
            // After the arcade button is clicked, the next identification gets connect, and the
            // following poll carries a debit of 0 credits.
            Assert.Equal(new[] { "{\"msg\":\"connect\"}", "{\"credits\":0,\"msg\":\"debit\"}" }, await Sent(2));
            await Host.WaitFor(() => play.IsEnabled && arcade1.TextColor == Color.LimeGreen, what: "connected");

            await Host.Run(() => play.SendClicked());
            await Host.Sdk.ReaderPolls(LcMessageMode.Clear, Central);
            // One play is a debit of 1 credit. The balance changes only when the arcade reports it
            // back, here from 10 to 9.
            Assert.Equal(new[] { "{\"credits\":1,\"msg\":\"debit\"}" }, await Sent(1));
            await ArcadeSays("\"msg\":\"balance\",\"balance\":9");
            await Host.WaitFor(() => vm.Balance == 9, what: "the new balance");

            await Host.Run(() => arcade1.SendClicked());
            await Host.Sdk.ReaderPolls(LcMessageMode.Clear, Central);
            Assert.Equal(new[] { "{\"msg\":\"disconnect\"}" }, await Sent(1));
            // Clicking the connected arcade's button again sends disconnect and turns its text
            // back to white.
            await Host.WaitFor(() => !vm.IsConnectedToArcade && arcade1.IsEnabled && arcade1.TextColor == Color.White, what: "disconnected");
            await Host.Sdk.ReaderDisconnects(Uuid, Central);
        }

        [Fact]
        public async Task BoxesComeWithTheirReportsAndOpenWhenConnected()
        {
            var page = await ShowTab("Wakeup");
            var box1 = page.FindByName<ContentButton>("Box1Button");
            var box2 = page.FindByName<ContentButton>("Box2Button");
            var opened1 = page.FindByName<View>("Box1IconOpened");
            // Found plays a reader in sleep mode that advertises the box name in ASCII.
            Task<bool> Found(string box, string uuid) => Host.Sdk.ReaderFound(Encoding.ASCII.GetBytes(box), ReaderOperationMode.Sleep, uuid);

            Assert.True(await Found("box01", Uuid));
            await Found("box04", Uuid.Replace('1', '4'));
            // box04 leaves the second button off, while box01 enables the first.
            await Host.WaitFor(() => box1.IsEnabled && !box2.IsEnabled, what: "box 1 available");
            // Unless it is found again, box 1 is dropped within the 4000 ms allowed.
            await Host.WaitFor(() => !box1.IsEnabled, 4000, "box 1 gone");

            await Found("box01", Uuid);
            await Host.WaitFor(() => box1.IsEnabled, what: "box 1 back");
            await Host.Run(() => box1.Command.Execute(null));
            await Host.WaitFor(() => opened1.IsVisible, what: "box 1 opened");
            await Host.Sdk.ReaderDisconnects(Uuid, Peripheral);
            // Ending the peripheral session hides the opened icon and clears the box buttons.
            await Host.WaitFor(() => !opened1.IsVisible && !box1.IsEnabled, what: "boxes reset");

            // With connections refused, the connect fails and the buttons reset. The finally block
            // clears the flag so later tests can connect.
            Host.Sdk.ReadersRefuseConnections = true;
            try
            {
                await Found("box02", Uuid.Replace('1', '2'));
                await Host.WaitFor(() => box2.IsEnabled, what: "box 2 available");
                await Host.Run(() => box2.Command.Execute(null));
                await Host.WaitFor(() => !box2.IsEnabled, what: "boxes reset after the failed connect");
            }
            finally
            {
                Host.Sdk.ReadersRefuseConnections = false;
            }
        }

        [Fact]
        public async Task ParkingShowsHostCommandsAnswersThemAndOpensTheBarrier()
        {
            var page = await ShowTab("Parking");
            var vm = (ParkingViewModel)page.BindingContext;
            var open = page.FindByName<ContentButton>("OpenBarrierButton");
            Task<bool> Barrier(params byte[] command) => Host.Sdk.ReaderSendsLcMessage(command, LcMessageMode.KeepOpen, Peripheral);
            Assert.True(await Host.Sdk.ReaderReadsFile(55453796, Peripheral));
            Host.Sdk.TakeSentMessages();

            await Barrier(0xAF, (byte)'1', (byte)'2', 0xFF, (byte)'5');
            // The leaving command 0xAF is answered at once with 0xBA, before any user action; only
            // pressing the button sends 0x0B.
            Assert.Equal(new[] { "\xBA" }, await Sent(1));
            await Host.WaitFor(() => open.IsEnabled && vm.BarrierMessage.StartsWith("Your parking duration: 12"), what: "leaving");
            await Host.Run(() => open.Command.Execute(null));
            Assert.Equal(new[] { "\x0B" }, await Sent(1));

            await Barrier(0xBB);
            Assert.Equal(new[] { "\xBD" }, await Sent(1));
            // 0xBB is answered with 0xBD, disables the button and shows the goodbye text.
            await Host.WaitFor(() => !open.IsEnabled && vm.BarrierMessage == "Have a good ride", what: "left");
            await Barrier(0xAB);
            await Host.WaitFor(() => open.IsEnabled && vm.BarrierMessage.StartsWith("Welcome"), what: "activate");

            // Leaving for the Arcade tab (BLE central) tells the barrier while the peripheral is still on.
            await ShowTab("Arcade");
            // The 0xBA answer to the activate above was not yet taken, so it comes first, followed
            // by 0x1F, ClientInBackground.
            Assert.Equal(new[] { "\xBA", "\x1F" }, await Sent(2));
            await Host.Sdk.ReaderDisconnects(Uuid, Peripheral);
        }
    }
}
