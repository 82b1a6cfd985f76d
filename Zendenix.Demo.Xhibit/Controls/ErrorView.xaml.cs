/*
 * A reusable Xamarin.Forms view whose content is built from its XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zendenix.Demo.Xhibit.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ErrorView : ContentView
    {
        public ErrorView()
        {
            // Loads the compiled XAML layout into this view.
            InitializeComponent();
        }
    }
}
