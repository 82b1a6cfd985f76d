/*
 * Fills a tabbed page with one tab per TabPages entry, wrapping each page in its own navigation
 * stack.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Zendenix.Demo.Xhibit.ViewModels;

namespace Zendenix.Demo.Xhibit.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NavigationPage : TabbedPage
    {
        public NavigationPage ()
        {
            InitializeComponent ();
            // The binding context must come from the XAML loaded above; otherwise no tabs are
            // added.
            if (this.BindingContext is NavigationViewModel viewModel)
            {
                foreach (var item in viewModel.TabPages)
                {
                    // Fully qualified because this class hides the Xamarin name; tabs show the
                    // wrapper's title and icon, so they are copied.
                    var page = new Xamarin.Forms.NavigationPage(item.Value)
                    {
                        Title = item.Value.Title,
                        IconImageSource = item.Value.IconImageSource,
                    };
                    Children.Add(page);
                }
            }
        }
    }
}
