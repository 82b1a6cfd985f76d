/*
 * Shows the arcade page with a background image and two buttons whose enabled state and text color
 * follow the view model's connection state for each arcade. The layout is applied once at
 * construction and then again whenever the view model reports a change to either state.
 */
using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Zendenix.Demo.Xhibit.ViewModels;
using System.ComponentModel;

namespace Zendenix.Demo.Xhibit.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ArcadePage : ContentPage
    {
        /// <summary>
        /// Null when BindingContext is unset or is not an ArcadeViewModel.
        /// </summary>
        private ArcadeViewModel Vm => BindingContext as ArcadeViewModel;

        public ArcadePage()
        {
            InitializeComponent();

            // The resource name must match the embedded resource's manifest name exactly.
            ArcadeImage.Source = ImageSource.FromResource(
                                    "Zendenix.Demo.Xhibit.Resources.ArcadeBackground.png");

            // Only a binding context already set when the constructor runs gets subscribed; one
            // assigned later receives no handler.
            if (Vm != null)
            {
                Vm.PropertyChanged += Vm_PropertyChanged;
            }

            SetInitialLayout();
        }

        private void Vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes to any other property are ignored.
            if (e.PropertyName == nameof(ArcadeViewModel.Arcade1ConnectionState))
            {
                SetButtonLayoutForConnectionState(Arcade1Button, Vm.Arcade1ConnectionState);    
            }
            else if (e.PropertyName == nameof(ArcadeViewModel.Arcade2ConnectionState))
            {
                SetButtonLayoutForConnectionState(Arcade2Button, Vm.Arcade2ConnectionState);
            }
        }

        private void SetInitialLayout()
        {
            SetButtonLayoutForConnectionState(Arcade1Button, Vm.Arcade1ConnectionState);
            SetButtonLayoutForConnectionState(Arcade2Button, Vm.Arcade2ConnectionState);
        }

        private void SetButtonLayoutForConnectionState(
            Button button, ArcadeConnectionState state)
        {
            // For example, Connected gives an enabled button with lime-green text; an unlisted
            // state leaves the button unchanged.
            switch (state)
            {
                case ArcadeConnectionState.Offline:
                    button.IsEnabled = false;
                    button.TextColor = Color.White;
                    break;
                case ArcadeConnectionState.CanConnect:
                    button.IsEnabled = true;
                    button.TextColor = Color.White;
                    break;
                case ArcadeConnectionState.Connected:
                    button.IsEnabled = true;
                    button.TextColor = Color.LimeGreen;
                    break;
                default:
                    return;
            }
        }
    }
}
