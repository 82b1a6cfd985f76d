/*
 * Popup page that shows the door, trunk, roof and drive permissions of the car key held by the
 * CarViewModel set as its BindingContext. When the appearing animation begins, it shows either the
 * missing-key label or the key details, subscribes to the car machine and, when a key is present,
 * to that key, and fills in the trunk state. When the disappearing animation ends, it removes
 * those subscriptions. A HasCarKey change moves the key subscription over to the current key.
 * Door, roof and drive labels are filled by handlers that read the current key each time they run,
 * while trunk text and frame colour come from UpdateTrunkPermission.
 */
using Zendenix.Demo.Xhibit.Models.CarCommands;
using Zendenix.Demo.Xhibit.ViewModels;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zendenix.Demo.Xhibit.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarKeyPermissionsPopup : PopupPage
    {
        /// <summary>
        /// The key whose changes the popup follows, so the handler leaves that key when it is
        /// replaced or the popup closes.
        /// </summary>
        private Models.CarKey _carKey;

        public CarKeyPermissionsPopup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// _carKey is stored even when HasCarKey is false, so the later unsubscribe steps only need
        /// a null check. Removing a handler that was never added is a no-op in C#.
        /// UpdateTrunkPermission does nothing while CarKey is null.
        /// </summary>
        protected override void OnAppearingAnimationBegin()
        {
            if (BindingContext is CarViewModel viewModel)
            {
                AdjustInterface(viewModel.CarMachine.HasCarKey);
                _carKey = viewModel.CarMachine.CarKey;
                if (viewModel.CarMachine.HasCarKey)
                {
                    _carKey.PropertyChanged += CarKey_PropertyChanged;
                }
                viewModel.CarMachine.PropertyChanged += CarMachine_PropertyChanged;
                UpdateTrunkPermission();
            }
        }

        /// <summary>
        /// Detaches from the car machine and from the key stored at appearing or at the last
        /// HasCarKey change, so the closed popup stops reacting to their changes.
        /// </summary>
        protected override void OnDisappearingAnimationEnd()
        {
            if (BindingContext is CarViewModel viewModel)
            {
                viewModel.CarMachine.PropertyChanged -= CarMachine_PropertyChanged;

                if (_carKey != null)
                {
                    _carKey.PropertyChanged -= CarKey_PropertyChanged;
                }
            }
        }

        private void CarMachine_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only HasCarKey matters here; every other property change on the car machine is
            // ignored.
            if( e.PropertyName == nameof(Models.CarMachine.HasCarKey))
            {
                if (BindingContext is CarViewModel viewModel)
                {
                    var hasCarKey = viewModel.CarMachine.HasCarKey;
                    AdjustInterface(hasCarKey);
                    // Leaves the key that was replaced or removed.
                    if (_carKey != null)
                    {
                        _carKey.PropertyChanged -= CarKey_PropertyChanged;
                    }
                    // When the key is gone, the trunk label and colour keep their old values, but
                    // AdjustInterface has already hidden the key details.
                    _carKey = viewModel.CarMachine.CarKey;
                    if (hasCarKey)
                    {
                        // Subscribes to the key present once HasCarKey turns true, so trunk
                        // changes on that key reach the popup, and shows its trunk right now.
                        _carKey.PropertyChanged += CarKey_PropertyChanged;
                        UpdateTrunkPermission();
                    }
                }
            }
        }

        private void CarKey_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only trunk-related properties trigger a refresh; door, roof and drive changes on the
            // key do not update their labels from here.
            if (e.PropertyName == nameof(Models.CarKey.TrunkAccessRight) ||
                e.PropertyName == nameof(Models.CarKey.RemainingTrunkOpenings))
            {
                UpdateTrunkPermission();
            }
        }

        /// <summary>
        /// Keeps exactly one of the two views visible: the missing-key label when there is no key,
        /// the key details otherwise.
        /// </summary>
        private void AdjustInterface(bool hasCarKey)
        {
            MissingKeyLabel.IsVisible = !hasCarKey;
            KeyDetailView.IsVisible = hasCarKey;
        }

        private void Button_Clicked(object sender, EventArgs e)
        {
            // Closes the top popup with animation. The returned task is not awaited, so the
            // handler returns before the animation finishes.
            PopupNavigation.Instance.PopAsync(true);
        }

        /// <summary>
        /// Maps the four named door rights to text and any other value to "Unknown". With no key
        /// the label keeps its previous text.
        /// </summary>
        private void DoorFrame_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (BindingContext is CarViewModel viewModel)
            {
                var carKey = viewModel.CarMachine.CarKey;
                if (carKey != null)
                {
                    DoorPermissionLabel.Text = carKey.DoorAccessRight switch
                    {
                        CarCommandDoorAccessRightTag.DoorAccessRight.NoRight => "Denied",
                        CarCommandDoorAccessRightTag.DoorAccessRight.ButtonPressOpen => "Granted",
                        CarCommandDoorAccessRightTag.DoorAccessRight.ComfortAccessOpen => "Granted - Comfort",
                        CarCommandDoorAccessRightTag.DoorAccessRight.CodeEnterAccess => "Granted - Code",
                        _ => "Unknown",
                    };
                }
            }
        }

        private void UpdateTrunkPermission()
        {
            if (BindingContext is CarViewModel viewModel)
            {
                var carKey = viewModel.CarMachine.CarKey;
                if (carKey != null)
                {
                    string state;
                    Color color;
                    // Colours are looked up by key in the application resources and cast to Color.
                    ResourceDictionary dictionary = Application.Current.Resources;
                    // For example, LimitedOpenRight with RemainingTrunkOpenings 3 gives "3
                    // Remaining" on ZendenixCustomerGreen, and with 0 gives "0 Remaining" on
                    // ZendenixStopRed. Any unlisted right gives "Unknown" on ZendenixDarkGrey.
                    switch (carKey.TrunkAccessRight)
                    {
                        case CarCommandTrunkAccessRightTag.TrunkAccessRight.NoRight:
                            state = "Denied";
                            color = (Color)dictionary["ZendenixStopRed"];
                            break;
                        case CarCommandTrunkAccessRightTag.TrunkAccessRight.PermanentOpenRight:
                            state = "Granted";
                            color = (Color)dictionary["ZendenixGoGreen"];
                            break;
                        case CarCommandTrunkAccessRightTag.TrunkAccessRight.LimitedOpenRight:
                            state = $"{carKey.RemainingTrunkOpenings} Remaining";
                            // Only a positive count gets the green colour; zero or below shows the
                            // stop colour even though the right is limited rather than denied.
                            if (carKey.RemainingTrunkOpenings > 0)
                            {
                                color = (Color)dictionary["ZendenixCustomerGreen"];
                            }
                            else
                            {
                                color = (Color)dictionary["ZendenixStopRed"];
                            }
                            break;
                        default:
                            state = "Unknown";
                            color = (Color)dictionary["ZendenixDarkGrey"];
                            break;
                    }

                    TrunkPermissionLabel.Text = state;
                    TrunkFrame.BackgroundColor = color;
                }
            }
        }

        /// <summary>
        /// Roof and drive share AccessStringForGeneralAccess, so both use the same
        /// Denied/Granted/Unknown wording.
        /// </summary>
        private void RoofFrame_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (BindingContext is CarViewModel viewModel)
            {
                var carKey = viewModel.CarMachine.CarKey;
                if (carKey != null)
                {
                    RoofPermissionLabel.Text = AccessStringForGeneralAccess(carKey.RoofAccessRight);
                }
            }
        }

        private void DriveFrame_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (BindingContext is CarViewModel viewModel)
            {
                var carKey = viewModel.CarMachine.CarKey;
                if (carKey != null)
                {
                    DrivePermissionLabel.Text = AccessStringForGeneralAccess(carKey.DriveRight);
                }
            }
        }

        /// <summary>
        /// Only NoRight and AccessRight have their own text; any other GeneralAccessRight value,
        /// including an undefined one, maps to "Unknown".
        /// </summary>
        private string AccessStringForGeneralAccess(CarCommandBaseTag.GeneralAccessRight accessRight)
        {
            return accessRight switch
            {
                CarCommandBaseTag.GeneralAccessRight.NoRight => "Denied",
                CarCommandBaseTag.GeneralAccessRight.AccessRight => "Granted",
                _ => "Unknown",
            };
        }
    }
}
