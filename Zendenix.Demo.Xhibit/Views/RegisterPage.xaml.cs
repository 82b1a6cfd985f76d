using GalaSoft.MvvmLight;
using Zendenix.Demo.Xhibit.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zendenix.Demo.Xhibit.Views
{
    /// <summary>
    /// Page to display the add registration content.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegisterPage : ContentPage
    {
        /// <summary>
        /// View model reference.
        /// </summary>
        private RegisterViewModel Vm => BindingContext as RegisterViewModel;

        /// <summary>
        /// Constructor.
        /// </summary>
        public RegisterPage()
        {
            InitializeComponent();

            // BindingContext is set in XAML, so Vm only exists after InitializeComponent; if it is
            // not a RegisterViewModel, the page never reacts to step changes.
            if (Vm != null)
            {
                Vm.PropertyChanged += Vm_PropertyChanged;
            }

            SetInitialLayout();

            // Each entry swaps a string in the SVG source before drawing, so the logo shows
            // against the ZendenixBlue background.
            ZendenixLogo.ReplaceStringMap.Add("003c70", "ffffff");
        }

        /// <summary>
        /// Called when a property changes in the view model.
        /// </summary>
        /// <param name="sender">The changed view model</param>
        /// <param name="e">The property name that changed</param>
        private void Vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Changes raised while the page is hidden are ignored, so no animation runs
            // off-screen.
            if (!IsVisible)
            {
                return;
            }

            // The view model may raise changes off the UI thread; controls and animations must be
            // touched on the main thread.
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (e.PropertyName == nameof(RegisterViewModel.RegistrationStep1Complete))
                {
                    if (Vm.RegistrationStep1Complete)
                    {
                        await TransitionToStep2();
                    }
                    else
                    {
                        await TransitionToStep1();
                    }
                }
            });
        }

        /// <summary>
        /// Sets the initial state content show/hide.
        /// </summary>
        private void SetInitialLayout()
        {
            // Step 2 controls share grid rows 3 to 5 with step 1 controls, so they start hidden
            // and at opacity 0 for the first fade-in.
            MailLabel.IsVisible = false;
            MailLabel.Opacity = 0;
            TokenEntry.IsVisible = false;
            TokenEntry.Opacity = 0;
            CancelRegistrationButton.IsVisible = false;
            CancelRegistrationButton.Opacity = 0;
            CompleteRegistrationButton.IsVisible = false;
            CompleteRegistrationButton.Opacity = 0;
        }

        /// <summary>
        /// Transition to step 2 of registration (i.e. show the token input).
        /// </summary>
        private async System.Threading.Tasks.Task TransitionToStep2()
        {
            MailEntry.Unfocus();

            // These are made visible first so the fade-in is seen; opacity is still 0 here.
            MailLabel.IsVisible = true;
            TokenEntry.IsVisible = true;
            CancelRegistrationButton.IsVisible = true;
            CompleteRegistrationButton.IsVisible = true;

            // Fade out, then fade in: 200 ms plus 200 ms, about 400 ms per switch.
            await System.Threading.Tasks.Task.WhenAll(MailEntry.FadeTo(0, 200), StartRegistrationButton.FadeTo(0, 200));

            await System.Threading.Tasks.Task.WhenAll(
                MailLabel.FadeTo(1, 200),
                TokenEntry.FadeTo(1, 200),
                CancelRegistrationButton.FadeTo(1, 200),
                CompleteRegistrationButton.FadeTo(1, 200));

            // The mail entry is hidden only after the fades, because it shares row 4 with the
            // token entry and would still take taps and focus.
            MailEntry.IsVisible = false;

            StartRegistrationButton.IsVisible = false;

            TokenEntry.Focus();
        }

        /// <summary>
        /// Transition to step 1 of registration (i.e. show the entry of the email address).
        /// </summary>
        private async System.Threading.Tasks.Task TransitionToStep1()
        {
            TokenEntry.Unfocus();

            MailEntry.IsVisible = true;

            StartRegistrationButton.IsVisible = true;

            await System.Threading.Tasks.Task.WhenAll(MailLabel.FadeTo(0, 200), TokenEntry.FadeTo(0, 200), CancelRegistrationButton.FadeTo(0, 200), CompleteRegistrationButton.FadeTo(0, 200));

            await System.Threading.Tasks.Task.WhenAll(MailEntry.FadeTo(1, 200), StartRegistrationButton.FadeTo(1, 200));

            MailLabel.IsVisible = false;
            TokenEntry.IsVisible = false;
            CancelRegistrationButton.IsVisible = false;
            CompleteRegistrationButton.IsVisible = false;

            MailEntry.Focus();
        }

        /// <inheritdoc/>
        protected override void OnAppearing()
        {
            // Focus follows whichever step the view model is in when the page reappears.
            if (Vm.RegistrationStep1Complete)
            {
                TokenEntry.Focus();
            }
            else
            {
                MailEntry.Focus();
            }

            base.OnAppearing();
        }

        /// <inheritdoc/>
        protected override bool OnBackButtonPressed()
        {
            // Returning true consumes the back press, so the user cannot leave this page with the
            // back button.
            return true;
        }
    }
}
