/*
 * Drives a two-step backend registration. Start sends the entered address with TExchange
 * confirmation; when the SDK raises BackendRegistrationInitializedEvent with success, step one is
 * marked complete and the address is saved as the last registration id. Complete then sends the
 * entered token, and a successful BackendRegistrationFinishedEvent closes the modal page and
 * clears the form. RegistrationRunning stays true from a command until the matching event arrives.
 */
using GalaSoft.MvvmLight.Command;
using Zendenix.Demo.Xhibit.Mvvm;
using Zendenix.MobileSdk.Abstraction.Enums;
using Zendenix.MobileSdk.Abstraction.Interfaces;

namespace Zendenix.Demo.Xhibit.ViewModels
{
    public class RegisterViewModel : ViewModelBase
    {
        #region backingFields

        bool _registrationRunning;
        string _registrationAddress = "";
        string _registrationToken = "";
        bool _registrationStep1Complete;

        #endregion backingFields

        #region property

        public override string Title => "Registration";
        public override long ProjectId => 0;
        public override RfInterface PreferredBleRole => RfInterface.BluetoothLePeripheral;

        public bool RegistrationRunning
        {
            get { return _registrationRunning; }
            set
            {
                // Set returns true only when the value changed, so the derived
                // RegistrationNotRunning is announced just then.
                if (Set(ref _registrationRunning, value))
                    RaisePropertyChanged(nameof(RegistrationNotRunning));
            }
        }

        public bool RegistrationNotRunning => !RegistrationRunning;

        public string RegistrationAddress
        {
            get { return _registrationAddress; }
            set { Set(ref _registrationAddress, value); }
        }

        public string RegistrationToken
        {
            get { return _registrationToken; }
            set { Set(ref _registrationToken, value); }
        }

        public bool RegistrationStep1Complete
        {
            get { return _registrationStep1Complete; }
            set
            {
                if (Set(ref _registrationStep1Complete, value))
                    RaisePropertyChanged(nameof(RegistrationStep1NotComplete));
            }
        }

        public bool RegistrationStep1NotComplete => !RegistrationStep1Complete;

        #endregion property

        #region commands

        RelayCommand _startRegistrationCommand;
        /// <summary>
        /// Each command is created on first access and cached in its field, so bindings share one
        /// instance.
        /// </summary>
        public RelayCommand StartRegistrationCommand => _startRegistrationCommand ?? (_startRegistrationCommand = new RelayCommand(() =>
        {
            RegistrationRunning = true;
            SdkService.InitiateRegistrationWithBackend(RegistrationAddress, LcConfirmationMethod.TExchange);
        }));

        RelayCommand _cancelRegistrationCommand;
        /// <summary>
        /// Only leaves step two locally; the SDK is not told, and the entered address and token are
        /// kept.
        /// </summary>
        public RelayCommand CancelRegistrationCommand => _cancelRegistrationCommand ?? (_cancelRegistrationCommand = new RelayCommand(() =>
        {
            RegistrationStep1Complete = false;
        }));

        RelayCommand _completeRegistrationCommand;
        public RelayCommand CompleteRegistrationCommand => _completeRegistrationCommand ?? (_completeRegistrationCommand = new RelayCommand(() =>
        {
            RegistrationRunning = true;
            SdkService.RegisterWithBackend(RegistrationToken);
        }));

        #endregion commands

        protected override void SubscribeToEvents()
        {
            SdkService.BackendRegistrationInitializedEvent += InitialRegistrationDone;
            SdkService.BackendRegistrationFinishedEvent += RegistrationFinished;
        }

        /// <summary>
        /// The running flag clears on failure as well, leaving step one open for another attempt.
        /// </summary>
        void InitialRegistrationDone(ISdkStatus status)
        {
            RegistrationRunning = false;
            if (status.IsSuccess)
            {
                RegistrationStep1Complete = true;
                // Stored as soon as step one succeeds, so it remains even if step two later fails.
                SettingsService.LastRegistrationId = RegistrationAddress;
            }
        }

        async void RegistrationFinished(ISdkStatus status)
        {
            RegistrationRunning = false;
            if (status.IsSuccess)
            {
                // The form resets only after the modal page has been popped; on failure all
                // entries stay for a retry.
                await NavigationService.PopModalAsync();

                RegistrationStep1Complete = false;
                RegistrationAddress = "";
                RegistrationToken = "";
            }
        }
    }
}
