/*
 * Keeps the barrier icon and label colors in step with whether the open-barrier button is enabled.
 */
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zendenix.Demo.Xhibit.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ParkingPage : ContentPage
    {
        public ParkingPage()
        {
            InitializeComponent();
        }

        private void OpenBarrierButtonPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property changes on the button are ignored.
            if (e.PropertyName == nameof(OpenBarrierButton.IsEnabled))
            {
                bool isEnabled = OpenBarrierButton.IsEnabled;

                // Either element may still be null when this runs, so each is updated only when
                // set.
                if (BarrierIcon != null)
                {
                    // Clearing first leaves a single mapping: enabled maps 707070 to ffffff,
                    // disabled maps it back, matching the label's White or 707070.
                    BarrierIcon.ReplaceStringMap.Clear();

                    if (isEnabled)
                    {
                        BarrierIcon.ReplaceStringMap.Add("707070", "ffffff");
                    }
                    else
                    {
                        BarrierIcon.ReplaceStringMap.Add("ffffff", "707070");
                    }

                    BarrierIcon.ReloadImage();
                }

                if (BarrierLabel != null)
                {
                    BarrierLabel.TextColor = isEnabled ? Xamarin.Forms.Color.White : Xamarin.Forms.Color.FromHex("707070");
                }
            }
        }
    }
}
