/*
 * Shows a popup whose confirm button is disabled and grey while the code entry is empty, and
 * enabled in taupe with white text once it holds any text. The entry gets focus after the opening
 * animation, and closing clears the bound CarViewModel's invalid-code flag.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zendenix.Demo.Xhibit.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfirmationCodePopup : Rg.Plugins.Popup.Pages.PopupPage
    {
        public ConfirmationCodePopup()
        {
            InitializeComponent();

            // Starts in the same disabled grey state that the TextChanged handler sets for empty
            // text.
            CodeConfirm.IsEnabled = false;
            CodeConfirm.BackgroundColor = (Color) Application.Current.Resources["ZendenixLightGrey"];
            CodeConfirm.TextColor = Color.Black;
        }

        protected override void OnAppearingAnimationEnd()
        {
            CodeEntry.Focus();
        }

        protected override void OnDisappearingAnimationBegin()
        {
            // Any other binding context leaves the flag untouched.
            if (BindingContext is ViewModels.CarViewModel viewModel)
            {
                viewModel.PreviousAccessCodeWasInvalid = false;
            }
        }

        private void CodeEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only null or "" disables, so whitespace-only text still enables the button.
            if (string.IsNullOrEmpty(CodeEntry.Text))
            {
                CodeConfirm.IsEnabled = false;
                CodeConfirm.BackgroundColor = (Color)Application.Current.Resources["ZendenixLightGrey"];
                CodeConfirm.TextColor = Color.Black;
            }
            else
            {
                CodeConfirm.IsEnabled = true;
                CodeConfirm.BackgroundColor = (Color)Application.Current.Resources["ZendenixTaupe"];
                CodeConfirm.TextColor = Color.White;
            }
        }
    }
}
