/*
 * Shows the app version, last registration id and last synchronization time, and offers a QR code
 * page, synchronization and unregistration. IsNotPerformingServerTask is false while the SDK works
 * on the backend: synchronization clears it through BackendSynchronizeStartEvent and sets it back
 * on BackendSynchronizeDoneEvent, while unregistration clears it once the user confirms and sets
 * it back on BackendUnregisteredEvent, whatever the status.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Zendenix.Demo.Xhibit.Mvvm;
using Zendenix.Demo.Xhibit.Views;
using Zendenix.MobileSdk.Abstraction.Enums;
using Zendenix.MobileSdk.Abstraction.Interfaces;
using Xamarin.Essentials;

namespace Zendenix.Demo.Xhibit.ViewModels
{
    public class SettingsViewModel : ViewModelBase
    {
        #region backingFields

        /// <summary>
        /// Matches what SetLastSyncDate shows when no synchronization has been stored.
        /// </summary>
        string _lastSynchronization = "never";
        bool _isNotPerformingServerTask = true;

        #endregion backingFields

        #region property

        public override string Title => "Settings";
        public override long ProjectId => 0;
        public override RfInterface PreferredBleRole => RfInterface.BluetoothLePeripheral;

        public string AppVersionInfo => AppInfo.VersionString;

        /// <summary>
        /// Read from SettingsService on each access with no backing field, so it needs a change
        /// notification to refresh.
        /// </summary>
        public string LastRegistrationId => SettingsService.LastRegistrationId;

        public string LastSynchronization
        {
            get { return _lastSynchronization; }
            set { Set(ref _lastSynchronization, value); }
        }

        public bool IsNotPerformingServerTask
        {
            get { return _isNotPerformingServerTask; }
            set { Set(ref _isNotPerformingServerTask, value); }
        }

        #endregion property

        #region commands

        RelayCommand _showQRCommand;
        public RelayCommand ShowQRCommand => _showQRCommand ?? (_showQRCommand = new RelayCommand(async () =>
        {
            await NavigationService.PushOnCurrentStack<QrCodePage>();
        }));

        RelayCommand _synchronizeCommand;
        public RelayCommand SynchronizeCommand => _synchronizeCommand ?? (_synchronizeCommand = new RelayCommand(() =>
        {
            // Leaves IsNotPerformingServerTask alone; the start event clears it.
            SdkService.SynchronizeWithBackend(true);
        }));

        RelayCommand _unregisterCommand;
        public RelayCommand UnregisterCommand => _unregisterCommand ?? (_unregisterCommand = new RelayCommand(() =>
        {
            // The handler gets true only for Yes; No, or no page able to show the alert, leaves
            // everything unchanged.
            AlertViewService.DisplayAlert("Unregister", "Are you sure, you want to unregister?", "Yes", "No", result =>
            {
                if (result)
                {
                    IsNotPerformingServerTask = false;
                    SdkService.UnregisterWithBackend();
                }
            });
        }));

        #endregion commands

        protected override void SubscribeToEvents()
        {
            SdkService.BackendRegistrationFinishedEvent += RegistrationFinished;
            SdkService.BackendUnregisteredEvent += UnregistrationFinished;
            SdkService.BackendSynchronizeStartEvent += SynchronizationStarted;
            SdkService.BackendSynchronizeDoneEvent += SynchronizationFinished;
        }

        /// <summary>
        /// Refreshes the shown date whenever this view model becomes active, since otherwise only
        /// BackendSynchronizeDoneEvent updates it.
        /// </summary>
        protected override Task DidBecomeActiveProjectAsync()
        {
            SetLastSyncDate();
            return Task.CompletedTask;
        }

        void RegistrationFinished(ISdkStatus status)
        {
            // Makes bindings re-read LastRegistrationId, which RegisterViewModel stores after step
            // one.
            RaisePropertyChanged(nameof(LastRegistrationId));
        }

        void SynchronizationStarted()
        {
            IsNotPerformingServerTask = false;
        }

        void SynchronizationFinished(ISdkStatus status)
        {
            SetLastSyncDate();
            IsNotPerformingServerTask = true;
        }

        void UnregistrationFinished(ISdkStatus status, bool forcedUnregister)
        {
            IsNotPerformingServerTask = true;
        }

        void SetLastSyncDate()
        {
            var last = SettingsService.LastSynchronizationDateTime;
            // DateTime.MinValue marks that no synchronization was stored; ToLocalTime treats an
            // Unspecified kind as UTC and leaves a Local one unchanged before "g" gives the
            // culture's short date and time.
            if (last == DateTime.MinValue)
                LastSynchronization = "never";
            else
                LastSynchronization = last.ToLocalTime().ToString("g");
        }
    }
}
