/*
 * Code-behind for a XAML content page; its constructor only loads the compiled markup and adds no
 * behavior.
 */
using Zendenix.Demo.Xhibit.Services;
using Zendenix.Demo.Xhibit.ViewModels;
using Zendenix.Demo.Xhibit.Models;

using Xamarin.Forms;
using Newtonsoft.Json;


using Xamarin.Forms.Xaml;

namespace Zendenix.Demo.Xhibit.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPage : ContentPage
    {
        public SettingsPage()
        {
            // Builds the controls declared in the page's XAML, so it must run before any of them
            // are used.
            InitializeComponent();
        }
    }
}
