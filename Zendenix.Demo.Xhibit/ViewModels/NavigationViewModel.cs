/*
 * Holds one page instance for each app tab, keyed by its tab title; the pages are created when the
 * view model is constructed.
 */
using System.Collections.Generic;
using Zendenix.Demo.Xhibit.Views;
using Xamarin.Forms;

namespace Zendenix.Demo.Xhibit.ViewModels
{
    public class NavigationViewModel
    {
        public Dictionary<string, ContentPage> TabPages { get; } = new Dictionary<string, ContentPage>
        {
            {"Box", new BoxPage() },
            {"Car", new CarPage() },
            {"Arcade", new ArcadePage() },
            {"Parking", new ParkingPage() },
			{"Settings", new SettingsPage() }
        };

        public NavigationViewModel()
        {
        }
    }
}
