/*
 * Checks the app's first screens as recorded in Host.ScreenLog: the tab bar in order and the
 * Register page shown modally while unregistered. It also checks that the SDK has started and BLE
 * permission is granted.
 */
using System.Linq;
using System.Threading.Tasks;
using HeadlessHost;
using Xunit;
using Zendenix.Demo.Xhibit.Services;

namespace Zendenix.Demo.Xhibit.Tests
{
    [Collection("app")]
    public class StartTests
    {
        [Fact]
        public async Task StartShowsTheTabsAndTheRegisterPageWhenNotRegistered()
        {
            var screens = Host.ScreenLog;
            Assert.Equal("MAIN PAGE: tabs Wakeup, Car, Arcade, Parking, Settings", screens.First(s => s.StartsWith("MAIN PAGE: tabs")));
            Assert.Equal("MODAL: RegisterPage \"\"", screens.First(s => s.StartsWith("MODAL")));
            Assert.True(Host.Sdk.IsStarted);
            Assert.True(await Host.Run(() => GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.GetInstance<IPermissionsService>().HasBlePermission));
        }
    }
}
