using Zendenix.Demo.Xhibit.Mvvm;
using Zendenix.Demo.Xhibit.Utils;
using Zendenix.MobileSdk.Abstraction.EventArguments;
using Zendenix.MobileSdk.Abstraction.Enums;
using Zendenix.MobileSdk.Abstraction.Interfaces;
using Zendenix.MobileSdk.Abstraction;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Ioc;
using Microsoft.AppCenter;
using Zendenix.Demo.Xhibit.Views;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using Xamarin.Forms;
using ViewModelBase = Zendenix.Demo.Xhibit.Mvvm.ViewModelBase;

// Mutable caution: Some Getter return lists will never change, the others do!
namespace Zendenix.Demo.Xhibit.Services
{
    /// <summary>
    /// Service to simplify a multiple of methods the ZendenixMobileSdk offers.
    /// Use as singleton!
    /// </summary>
    public class ZendenixMobileSdkService : ObservableObject, IZendenixMobileSdkService
    {
        /// <summary>
        /// Project id whose deployed file carries the user's GUID in its metadata.
        /// </summary>
        private const long USER_MARKER_PROJECT_ID = LcConstants.PROJECT_ID_MARKER;
        private readonly IZendenixMobileSdkManager _sdkManager;
        private readonly IAlertViewService _alertViewService;
        /// <summary>
        /// Keyed by IdSequenceForNeonFile. Filled from SDK callbacks on any thread, cleared when a
        /// sync starts and read when it finishes, so it holds only the files changed during the
        /// current sync.
        /// </summary>
        private ConcurrentDictionary<byte[], INeonFile> _changedNeonFiles = new ConcurrentDictionary<byte[], INeonFile>(new ByteArrayComparer());
        /// <summary>
        /// One-shot 10 s timer, started after each successful sync. When it fires, it runs the one
        /// sync that QueueDelayedSync postponed, if any.
        /// </summary>
        private Timer _syncDelayTimer = new Timer(10000) { AutoReset = false };
        private bool _displayingErrorDialog = false;
        private bool _forcingUnregister = false;
        private bool _forcingSync = false;
        private bool _inAndroidCentralCompatibilityMode = false;   // Should be false unless asked to work with a device that does not
        private bool _inAndroidCentralCompatibilityModeConnected = false;   // support BLE Peripheral role (ie some Huwai devices seen in early example project users were in this group)
        private string _androidCentralCompatibilityModeReaderUuid;  // The uuid of the single reader allowed as the required hack to fudge support for the missing peripheral role support (user only)
        private DateTime _lastSync;
        private bool _lcBackendMessageDirty;
        private bool _isSynchronizing;
        private ViewModelBase _activeProject;
        private long _activeProjectId;
        private long _readerSessionProjectId;
        private bool _isBleHardwareDisabled;
        private bool _isRegisteredToBackend;

        /// <summary>
        /// Constructor with Dependency Injection
        /// </summary>
        /// <param name="sdkManager">Implementation of ZendenixMobileSdkManager to use.</param>
        /// <param name="alertViewService">Implementation of AlertViewService to use.</param>
        public ZendenixMobileSdkService(IZendenixMobileSdkManager sdkManager, IAlertViewService alertViewService)
        {
            _sdkManager = sdkManager;
            _alertViewService = alertViewService;
            _syncDelayTimer.Elapsed += SyncDelayTimer_Elapsed;
            SubscribeToEvents();
        }

        ~ZendenixMobileSdkService()
        {
            UnsubscribeFromEvents();
        }

        #region public API
        /// <summary>
        /// Event that is raised when ZendenixMobileSdk was started successfully, can be used to re-populate bound lists
        /// </summary>
        public event Action ZendenixMobileSdkStarted;

        /// <summary>
        /// Event that is raised when the SDK received an updated NEON file from the ZENDENIX mConnect backend,
        /// can be used to re-populate bound lists.
        /// </summary>
        public event Action<INeonFile> BackendNeonFileChangedEvent;

        /// <summary>
        /// Event containing a received LC message from a reader. 
        /// </summary>
        public event Action<ReaderLcMessageEventArgs> ReaderLcMessageEvent;

        /// <summary>
        /// Event thrown when the sdk polls a reader for an lc message (not received yet).
        /// </summary>
        public event Action<ReaderLcMessagePollingEventArgs> ReaderLcMessagePollingEvent;

        /// <summary>
        /// Event containing a received LC message from backend which was added to a reader. 
        /// </summary>
        public event Action<ReaderAddedLcMessageEventArgs> ReaderAddedLcMessageEvent;

        /// <summary>
        /// Event thrown when a password is requested by the reader during manage password transaction.
        /// </summary>
        public event Action<ReaderPasswordRequestEventArgs> ReaderPasswordRequestEvent;

        /// <summary>
        /// Event handler to comprehend BLE connection established to a reader.
        /// </summary>
        public event Action<ReaderConnectEventArgs> ReaderConnectEvent;

        /// <summary>
        /// Event handler to comprehend BLE connection to a reader failed immediately.
        /// </summary>
        public event Action<ReaderConnectFailedEventArgs> ReaderConnectFailedEvent;

        /// <summary>
        /// Event handler to comprehend BLE connection lost to a reader.
        /// </summary>
        public event Action<ReaderDisconnectEventArgs> ReaderDisconnectEvent;

        /// <summary>
        /// Event handler to comprehend BLE reader found report.
        /// </summary>
        public event Action<IReaderFoundReport> ReaderReceivedReaderFoundReportEvent;

        /// <summary>
        /// A client implementation sould call 'synchronizeWithBackend()' in this event handler.
        /// </summary>
        public event Action<ISdkStatus> BackendRegistrationInitializedEvent;

        /// <summary>
        /// Event handler for backend registration response.
        /// </summary>
        public event Action<ISdkStatus> BackendRegistrationFinishedEvent;

        /// <summary>
        /// Event handler for backend registration revocation response.
        /// bool parameter is true when the unregistration was initiated by the backend
        /// </summary>
        public event Action<ISdkStatus, bool> BackendUnregisteredEvent;

        /// <summary>
        /// Event handler for backend synchronization request.
        /// </summary>
        public event Action BackendSynchronizeStartEvent;

        /// <summary>
        /// Event handler for backend synchronization response.
        /// </summary>
        public event Action<ISdkStatus> BackendSynchronizeDoneEvent;

        /// <summary>
        /// Event handler for which interface type has been activated.
        /// </summary>
        public event Action<RfInterfaceActivatedEventArgs> RfInterfaceActivatedEvent;

        /// <summary>
        /// Event handler for which interface type has been deactivated.
        /// </summary>
        public event Action<RfInterfaceDeactivatedEventArgs> RfInterfaceDeactivatedEvent;

        /// <summary>
        /// Event handler for when there has been a hardwace change for a type of interface
        /// </summary>
        public event Action<RfInterfaceChangeEventArgs> RfInterfaceChangeEvent;

        /// <summary>
        /// Called on start to initialize the Sdk.
        /// </summary>
        public void InitializeSdk()
        {
            // Start runs only once. The lines after this block run on every call, so calling this
            // again after a restart reapplies addressing mode, user id, sync and interface state.
            if (!IsStarted)
            {
                _sdkManager.Start(ConfigSettings.MobileAppId, ConfigSettings.MobileAppTechUser, ConfigSettings.MobileAppTechPassword, ConfigSettings.ServerUrl);
                ZendenixMobileSdkStarted?.Invoke();
            }

            // By default the SDK does not set the lcProjectId property on its status when in LC message mode and running.
            // The app project wants to use it hence we have to tell the SDK above explicitly that we want to set the property
            _sdkManager.LcProjectAddressingModeActive = true;

            // Copies the SDK's registration state into the observable property, so bindings
            // reflect it before any backend event arrives.
            IsRegisteredToBackend = _sdkManager.IsRegisteredToBackend;

            // Early access to userguid from active project
            if (IsRegisteredToBackend)
            {
                // Sets the user guid before the sync, so App Center gets the user id even if the
                // sync fails. It is refreshed again when a marker file changes in a sync.
                TrySetUserGuid();

                var token = ConfigSettings.PushToken;
                if (token != null)
                {
                    // iOS uses APNs. Every other platform is given FCM.
                    var pushType = (Device.RuntimePlatform == Device.iOS ? Zendenix.MobileSdk.Abstraction.Enums.PushType.Apn : Zendenix.MobileSdk.Abstraction.Enums.PushType.Fcm);
                    PushHandler.SetPushToken(token, pushType);
                }

                SynchronizeWithBackend();
                EvaluateBleInterfaceState();

                var currentActiveViewModel = ActiveProject;
                if (currentActiveViewModel != null)
                {
                    // Reapplies file activation and RF interfaces for the project that was active
                    // before this call. Setting ActiveProject alone would not touch the SDK.
                    ChangeActiveProject(currentActiveViewModel);
                }
            }
            // Raised even when not registered, so bound counts refresh after start.
            RaisePropertyChanged(nameof(DeployedFileCount));
        }

        /// <summary>
        /// Gets the count of currently deployed neon files. 
        /// </summary>
        public int DeployedFileCount => _sdkManager.GetAllFilesWithState(NeonFileState.Deployed).Count;

        /// <summary>
        /// Activates a neon file so the app can be accessed over this file. 
        /// </summary>
        /// <param name="file">The file which shall be activated (needs to be in deployed state).</param>
        public void ActivateNeonFile(INeonFile file)
        {
            _sdkManager.SetNeonFileActive(file, true);
        }

        /// <summary>
        /// Deactivates a neon file so the app can not be accessed over this file anymore. 
        /// </summary>
        /// <param name="file">The file which shall be deactivated.</param>
        public void DeactivateNeonFile(INeonFile file)
        {
            _sdkManager.SetNeonFileActive(file, false);
        }

        /// <summary>
        /// Changes the current active project taking the Viewmodel and its needs to involve directly into account regarding vicinity interface states.
        /// Will also automatically (de-)activating project neon files according to the projects needs.
        /// </summary>
        /// <param name="project">The project to become active.</param>
        public void ChangeActiveProject(ViewModelBase project)
        {
            // Acrually we are passing the viewmodel in because we need to  know its id plus exposed availability of vcinity interface usage
            var id = project.ProjectId;

            // Before activating a new project one should deactivate all neon files correctly assigned to the formrt one
            // with respect to what the previous project needs (eg shall be kept alive as it served user authantication)
            // and the new one will activate its files as needed anyway via ActiveProjectId (write method does both!)
            if (IsStarted && !IsSynchronizing)
            {
                // Files are adjusted against the new id before ActiveProjectId changes. During a
                // sync this is skipped, because BackendSynchronizeDone adjusts the changed files
                // against ActiveProjectId once the sync is done.
                foreach (var file in _sdkManager.GetAllFilesWithState(NeonFileState.Deployed))
                {
                    // The list is requested by the Deployed state, and each file's state is
                    // checked again here. Only files that are still deployed are adjusted.
                    if (file.FileState == NeonFileState.Deployed)
                        AdjustFileActiveAndDefault(file, id);
                }
            }

            // Now let's become the new project
            ActiveProject = project;
            ActiveProjectId = id;

            // Must come after ActiveProject is set, because the interface choice reads
            // PreferredBleRole from ActiveProject.
            ActivateSupportedRfInterfacesForActiveProject();
        }
        #endregion

        #region public properties
        public bool IsSynchronizing
        {
            get => _isSynchronizing;
            private set => Set(ref _isSynchronizing, value);
        }

        public ViewModelBase ActiveProject
        {
            get => _activeProject;
            private set => Set(ref _activeProject, value);
        }

        public long ActiveProjectId
        {
            get => _activeProjectId;
            private set => Set(ref _activeProjectId, value);
        }
        public long ReaderSessionProjectId
        {
            get => _readerSessionProjectId;
            private set => Set(ref _readerSessionProjectId, value);
        }

        public bool IsBleHardwareDisabled
        {
            get => _isBleHardwareDisabled;
            private set => Set(ref _isBleHardwareDisabled, value);
        }

        /// <summary>
        /// Is the SDK started?
        /// </summary>
        public bool IsStarted => _sdkManager.IsStarted;

        /// <summary>
        /// Gets the SDK version string.
        /// </summary>
        public string SdkVersion => _sdkManager.GetVersion();

        /// <summary>
        /// Gets if registered to backend.
        /// </summary>
        public bool IsRegisteredToBackend
        {
            get => _isRegisteredToBackend;
            private set => Set(ref _isRegisteredToBackend, value);
        }
        #endregion

        #region public methods
        /// <summary>
        /// Starts the registration transaction with the backend
        /// </summary>
        /// <param name="publicRegistrationId">A valid registration ID.</param>
        /// <param name="lcConfirmationMethod">A valid confirmation method (not used by the SDK as of yet!).</param>
        public void InitiateRegistrationWithBackend(string publicRegistrationId, LcConfirmationMethod lcConfirmationMethod)
        {
            var pushToken = ConfigSettings.PushToken;
            if (pushToken == null)
            {
                _sdkManager.InitiateRegistrationWithBackend(publicRegistrationId, LcConfirmationMethod.None);
                return;
            }

            var pushType = (Device.RuntimePlatform == Device.iOS ? Zendenix.MobileSdk.Abstraction.Enums.PushType.Apn : Zendenix.MobileSdk.Abstraction.Enums.PushType.Fcm);

            _sdkManager.InitiateRegistrationWithBackend(publicRegistrationId, LcConfirmationMethod.None, pushToken, pushType);
        }

        /// <summary>
        /// Called when BackendRegistrationInitializedEvent handler is called.
        /// </summary>
        /// <param name="token"></param>
        public void RegisterWithBackend(string token)
        {
            try
            {
                _sdkManager.RegisterWithBackend(token);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex, displayUnexpectedError: false);
            }
        }

        /// <summary>
        /// Unregister the device from the backend.
        /// </summary>
        public void UnregisterWithBackend()
        {
            try
            {
                _sdkManager.UnregisterWithBackend();
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex, displayUnexpectedError: false);
            }
        }

        /// <summary>
        /// Triggers SDK to synchronize with the ZENDENIX mConnect backend.
        /// </summary>
        public void SynchronizeWithBackend(bool userForced = false)
        {
            if (userForced)
                _forcingSync = true;

            try
            {
                _sdkManager.SynchronizeWithBackend();
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex, displayUnexpectedError: false);
            }
        }

        /// <summary>
        /// Gets all files by file state. Possible file states:  deployed, transient, installation pending, update pending, uninstallation pending, crashed, unknown. 
        /// </summary>
        /// <param name="fileState">The <see cref="NeonFileState"/> to search for.</param>
        /// <returns></returns>
        public List<INeonFile> GetAllNeonFilesWithState(NeonFileState fileState)
        {
            return _sdkManager.GetAllFilesWithState(fileState);
        }

        /// <summary>
        /// Sets neonfiles active. (A que with a limited number of files is used. Files are  activated at the time they are removed from the que.
        /// Make sure to set all refqired credentials beforehandanyway to garantee proper read outs in all cases.
        /// </summary>
        /// <param name="active"></param>
        public void SetNeonfileActive(INeonFile file, bool active)
        {
            _sdkManager.SetNeonFileActive(file, active);
        }

        /// <summary>
        /// Check if given parameter rfinterface is supported by the running device.
        /// </summary>
        /// <param name="rfInterface"></param>
        /// <returns>True if the rf interface for the given parameter is supported. False otherwise.</returns>
        public bool IsRfInterfaceHardwareSupported(RfInterface rfInterface)
        {
            try
            {
                return _sdkManager.IsRfInterfaceHardwareSupported(rfInterface);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex, displayUnexpectedError: false);
                return false;
            }
        }

        /// <summary>
        /// Check if given parameter rfinterface  is enabled by the running device.
        /// </summary>
        /// <param name="rfInterface"></param>
        /// <returns>True if the rf interface for the given parameter is enabled. False otherwise</returns>
        public bool IsRfInterfaceHardwareEnabled(RfInterface rfInterface)
        {
            try
            {
                return _sdkManager.IsRfInterfaceHardwareEnabled(rfInterface);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex, displayUnexpectedError: false);
                return false;
            }
        }

        private void EvaluateBleInterfaceState()
        {
            // So far we are using a single UI item in MainPage to switch BLE in background (either in peripheral or central)
            // and foreground as L-KEY engine reader. Thus our content view model will serve the LE and BT iOS title bar buttons
            // which shall be visible in case we have either role enabled or not available.
            // The respective active interface manage both roles and connecting central when in foreground and peripheral in background.
            if (!_sdkManager.IsStarted)
            {
                // Before start, the SDK is not queried, and BLE is shown as disabled.
                IsBleHardwareDisabled = true;
                return;
            }

            // Reported as disabled only when both BLE roles are off. Either role being enabled
            // counts as available.
            IsBleHardwareDisabled = (!_sdkManager.IsRfInterfaceHardwareEnabled(RfInterface.BluetoothLePeripheral) && (!_sdkManager.IsRfInterfaceHardwareEnabled(RfInterface.BluetoothLeCentral)));
        }

        /// <summary>
        /// Will check each in SDK sopported vicinity interface against available hardware and  active project dependent needs and state
        /// and will (de-)activate the interface as needed.
        /// </summary>
        public void ActivateSupportedRfInterfacesForActiveProject()
        {
            var project = ActiveProject;
            if (project == null || !IsStarted)
                return;
            // NFC HCE is only switched on Android, and only when the hardware supports it and is
            // enabled.
            if (Device.RuntimePlatform == Device.Android && IsRfInterfaceHardwareSupportedAndEnabled(RfInterface.NfcHce))
                SetRfInterfaceActiveIfNeeded(RfInterface.NfcHce, true);
            // On Android without BLE peripheral support, the central role stands in for it. This
            // is the compatibility mode used by the HandleCompatibilityMode methods.
            bool disturbedBlePeripheralMode = (Device.RuntimePlatform == Device.Android && !IsBlePeripheralSupported());
            var bgifArr = ViewModelBase.GetBackgroundRunningRfInterfaces();
            if (project.PreferredBleRole == RfInterface.BluetoothLeCentral || disturbedBlePeripheralMode)
            {
                // True only when the central role is used as a substitute, meaning the project
                // prefers peripheral but the device lacks it. A project that prefers central is
                // never in compatibility mode.
                _inAndroidCentralCompatibilityMode = project.PreferredBleRole != RfInterface.BluetoothLeCentral;
                // To force reader mode when in foreground we have to deactivate the BLE peripheral - unless required to run it in background
                if (!bgifArr.Contains(RfInterface.BluetoothLePeripheral))
                    if (IsRfInterfaceHardwareSupportedAndEnabled(RfInterface.BluetoothLePeripheral))
                        SetRfInterfaceActiveIfNeeded(RfInterface.BluetoothLePeripheral, false);
                if (IsRfInterfaceHardwareSupportedAndEnabled(RfInterface.BluetoothLeCentral))
                    SetRfInterfaceActiveIfNeeded(RfInterface.BluetoothLeCentral, true);
            }
            else
            {
                // Clears compatibility mode whenever peripheral is usable. The compatibility
                // handlers then ignore central events.
                _inAndroidCentralCompatibilityMode = false;
                // To enable LESC with our PERIPHERAL in foreground we have to deactivate LESC - unless required to run it in background
                if (!bgifArr.Contains(RfInterface.BluetoothLeCentral))
                    if (IsRfInterfaceHardwareSupportedAndEnabled(RfInterface.BluetoothLeCentral))
                        SetRfInterfaceActiveIfNeeded(RfInterface.BluetoothLeCentral, false);
                if (IsRfInterfaceHardwareSupportedAndEnabled(RfInterface.BluetoothLePeripheral))
                    SetRfInterfaceActiveIfNeeded(RfInterface.BluetoothLePeripheral, true);
            }
        }

        /// <summary>
        /// Will check each in SDK sopported vicinity interface against available hardware and  active project dependent needs and state
        /// and will (de-)activate the interface as needed. Already  buil-in background execution will execptionally not be of interest
        /// here..theit are halted when app goes to background
        /// </summary>
        /// <param name="keepBackgroundInterfacesAlive">In background mode we need to give outstanding background processes a chance to complete.
        /// This includes proper disconnect from volatile interfaces such as BLE-LESC</param>
        public void DeactivateSupportedRfInterfaces(bool keepBackgroundInterfacesAlive)
        {
            // Without keepBackgroundInterfacesAlive, the empty array means nothing is exempt, so
            // every supported and enabled interface is switched off.
            var bgifArr = keepBackgroundInterfacesAlive? ViewModelBase.GetBackgroundRunningRfInterfaces():new RfInterface[] { };
            if (!bgifArr.Contains(RfInterface.BluetoothLePeripheral))
                if (IsRfInterfaceHardwareSupportedAndEnabled(RfInterface.BluetoothLePeripheral))
                    SetRfInterfaceActiveIfNeeded(RfInterface.BluetoothLePeripheral, false);
            if (!bgifArr.Contains(RfInterface.BluetoothLeCentral))
                if (IsRfInterfaceHardwareSupportedAndEnabled(RfInterface.BluetoothLeCentral))
                    SetRfInterfaceActiveIfNeeded(RfInterface.BluetoothLeCentral, false);
            if (Device.RuntimePlatform == Device.Android && !bgifArr.Contains(RfInterface.NfcHce))
            {
                if (IsRfInterfaceHardwareSupportedAndEnabled(RfInterface.NfcHce))
                    SetRfInterfaceActiveIfNeeded(RfInterface.NfcHce, false);
            }
        }

        /// <summary>
        /// Checks if the given interface can be handled by the available hardware but maybe not be in the proper state.
        /// </summary>
        /// <param name="rfInterface">The interface to handle.</param>
        /// <returns>True if supported and enabled, false otherwise.</returns>
        private bool IsRfInterfaceHardwareSupportedAndEnabled(RfInterface rfInterface)
        {
            bool result = false;
            try
            {
                // && short-circuits, so the enabled state is queried only for supported
                // interfaces. Any exception counts as false.
                result = _sdkManager.IsRfInterfaceHardwareSupported(rfInterface) && _sdkManager.IsRfInterfaceHardwareEnabled(rfInterface);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex, displayUnexpectedError: false);
                // In case of anything unexpected we want to return false!
            }
            return result;
        }

        /// <summary>
        /// Check if the BLE peripheral rf interface is supported by the running device.
        /// </summary>
        /// <returns>True if the peripheral rf interface is supported. False otherwise.</returns>
        private bool IsBlePeripheralSupported()
        {
            bool result = false;
            try
            {
                result = _sdkManager.IsRfInterfaceHardwareSupported(RfInterface.BluetoothLePeripheral);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex, displayUnexpectedError: false);
                // We   ant to return false in the case of anything goes wrong!
            }
            return result;
        }

        /// <summary>Will check if given vicinity interface needs to b(de-) activated relative to the  current SDK activity staate
        /// and do it if required.
        /// </summary>
        /// <param name="rfInterface"></param>
        /// <param name="active"></param>
        private void SetRfInterfaceActiveIfNeeded(RfInterface rfInterface, bool active)
        {
            // This function is logically proteccted to be protected..instead of b eing private
            // but we do not have control over this when accessing other libs.
            try
            {
                // Calls into the SDK only on a real state change. Repeated calls with the same
                // state do nothing.
                if (_sdkManager.IsRfInterfaceActive(rfInterface) != active)
                {
                    _sdkManager.SetRfInterfaceActive(rfInterface, active);
                    // Deactivating central drops the compatibility-mode reader, because no
                    // disconnect event is relied on for it.
                    if (rfInterface == RfInterface.BluetoothLeCentral && !active)
                    {
                        // Now that Android  eloquently terminates BT-LESC connection without prior details
                        // we need this ugly event hack regardless of operator mode
                        HandleCompatibilityModeInterfaceDisable();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex, displayUnexpectedError: false);
            }
        }
        private void HandleCompatibilityModeReaderFound(IReaderFoundReport report)
        {
            // Connects only to the first reader found, with a 1000 ms timeout. The uuid is stored
            // before connecting, so later found-reports are ignored until a failure, disconnect or
            // central deactivation clears it.
            if (_inAndroidCentralCompatibilityMode && (!_inAndroidCentralCompatibilityModeConnected)
                && _androidCentralCompatibilityModeReaderUuid == null)
            {
                _androidCentralCompatibilityModeReaderUuid = report.ReaderUuid;
                _sdkManager.ConnectToReader(report, 1000);
            }
        }
        private void HandleCompatibilityModeConnectFailed(ReaderConnectFailedEventArgs args)
        {

            // Clears the stored reader only for central-role failures, so the next found-report
            // can try again.
            if (_inAndroidCentralCompatibilityMode && _androidCentralCompatibilityModeReaderUuid != null
                && args.RfInterface == RfInterface.BluetoothLeCentral)   // Only a problem when connectiog in ReaderIn mode
            {
                _inAndroidCentralCompatibilityModeConnected = false;
                _androidCentralCompatibilityModeReaderUuid = null;
            }
        }
        private void HandleCompatibilityModeConnect(ReaderConnectEventArgs args)
        {
            // Only the stored reader's connection counts. Connections to other readers leave the
            // flag unchanged.
            if (_inAndroidCentralCompatibilityMode && args.RfInterface == RfInterface.BluetoothLeCentral && 
                args.ReaderUuid.Equals(_androidCentralCompatibilityModeReaderUuid))
            {
                _inAndroidCentralCompatibilityModeConnected = true;
            }
        }
        private void HandleCompatibilityModeDisconnect(ReaderDisconnectEventArgs args)
        {
            // Clearing the uuid lets the next found-report start a new connection.
            if (_inAndroidCentralCompatibilityMode && args.RfInterface == RfInterface.BluetoothLeCentral &&
                args.ReaderUuid.Equals(_androidCentralCompatibilityModeReaderUuid))
            {
                _inAndroidCentralCompatibilityModeConnected = false;
                _androidCentralCompatibilityModeReaderUuid = null;
            }
        }
        private void HandleCompatibilityModeInterfaceDisable()
        {
            if (_inAndroidCentralCompatibilityMode)
            {
                _inAndroidCentralCompatibilityModeConnected = false;
                _androidCentralCompatibilityModeReaderUuid = null;
            }
        }

        /// <summary>
        /// Sends an lc message to a reader to be added temporarily.
        /// </summary>
        /// <param name="message">The message to send.</param>
        /// <param name="mode">The operational mode of the message</param>
        /// <param name="rfInterface">The interface you want to use.</param>
        public void SendLcMessageToReader(byte[] message, LcMessageMode mode, RfInterface rfInterface)
        {
            try
            {
                _sdkManager.SendLcMessageToReader(message, mode, rfInterface);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex, displayUnexpectedError: false);
            }
        }

        /// <summary>
        /// Sends the password to the reader during password handling transaction
        /// </summary>
        /// <param name="message">The new password</param>
        public void SendPasswordToReader(byte[] message, RfInterface rfInterface)
        {
            try
            {
                _sdkManager.SendPasswordToReader(message, rfInterface);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex, displayUnexpectedError: false);
            }
        }

        /// <summary>
        /// Connects to the reader described by the report passed. 
        /// </summary>
        /// <param name="readerFoundReport"></param>
        /// <param name="timeout"></param>
        public void ConnectToReader(IReaderFoundReport readerFoundReport, int timeout)
        {
            _sdkManager.ConnectToReader(readerFoundReport, timeout);
        }
        #endregion

        #region event handling
        private void SubscribeToEvents()
        {
            // These may get involked on non ui-thread we may need to cross over first!
            _sdkManager.BackendNeonFileChanged += BackendNeonFileChanged;
            _sdkManager.ReaderReadNeonFile += ReaderReadNeonFile;
            _sdkManager.ReaderLcMessage += ReaderLcMessage;
            _sdkManager.ReaderLcMessagePolling += ReaderLcMessagePolling;
            _sdkManager.ReaderAddedLcMessage += ReaderAddedLcMessage;
            _sdkManager.ReaderPasswordRequest += ReaderPasswordRequest;
            _sdkManager.ReaderConnect += ReaderConnect;
            _sdkManager.ReaderConnectFailed += ReaderConnectFailed;
            _sdkManager.ReaderDisconnect += ReaderDisconnect;
            _sdkManager.ReaderReceivedReaderFoundReport += ReaderReceivedReaderFoundReport;
            _sdkManager.BackendRegistrationInitialized += BackendRegistrationInitialized;
            _sdkManager.BackendRegistrationFinished += BackendRegistrationFinished;
            _sdkManager.BackendUnregistered += BackendUnregistered;
            _sdkManager.BackendSynchronizeStart += BackendSynchronizeStart;
            _sdkManager.BackendSynchronizeDone += BackendSynchronizeDone;
            _sdkManager.RfInterfaceActivated += RfInterfaceActivated;
            _sdkManager.RfInterfaceDeactivated += RfInterfaceDeactivated;
            _sdkManager.RfInterfaceChange += RfInterfaceChange;
        }

        private void UnsubscribeFromEvents()
        {
            _sdkManager.BackendNeonFileChanged -= BackendNeonFileChanged;
            _sdkManager.ReaderReadNeonFile -= ReaderReadNeonFile;
            _sdkManager.ReaderLcMessage -= ReaderLcMessage;
            _sdkManager.ReaderLcMessagePolling -= ReaderLcMessagePolling;
            _sdkManager.ReaderAddedLcMessage -= ReaderAddedLcMessage;
            _sdkManager.ReaderPasswordRequest -= ReaderPasswordRequest;
            _sdkManager.ReaderConnect -= ReaderConnect;
            _sdkManager.ReaderConnectFailed -= ReaderConnectFailed;
            _sdkManager.ReaderDisconnect -= ReaderDisconnect;
            _sdkManager.ReaderReceivedReaderFoundReport -= ReaderReceivedReaderFoundReport;
            _sdkManager.BackendRegistrationInitialized -= BackendRegistrationInitialized;
            _sdkManager.BackendRegistrationFinished -= BackendRegistrationFinished;
            _sdkManager.BackendUnregistered -= BackendUnregistered;
            _sdkManager.BackendSynchronizeStart -= BackendSynchronizeStart;
            _sdkManager.BackendSynchronizeDone -= BackendSynchronizeDone;
            _sdkManager.RfInterfaceActivated -= RfInterfaceActivated;
            _sdkManager.RfInterfaceDeactivated -= RfInterfaceDeactivated;
            _sdkManager.RfInterfaceChange -= RfInterfaceChange;
        }
        #endregion
        #region eventhandler
        private void BackendNeonFileChanged(INeonFile file)
        {
            // An indexer write rather than Add, so repeated changes to the same file keep only the
            // latest instance.
            _changedNeonFiles[IdSequenceForNeonFile(file)] = file;
        }

        private void ReaderReadNeonFile(ReaderReadNeonFileEventArgs obj)
        {
            // Records which project's file the reader just read. ReaderDisconnect resets it to 0.
            ReaderSessionProjectId = obj.File.LcProjectId;
        }

        private void ReaderLcMessage(ReaderLcMessageEventArgs obj)
        {
            Device.BeginInvokeOnMainThread(() => ReaderLcMessageEvent?.Invoke(obj));
        }

        private void ReaderLcMessagePolling(ReaderLcMessagePollingEventArgs obj)
        {
            Device.BeginInvokeOnMainThread(() => ReaderLcMessagePollingEvent?.Invoke(obj));
        }

        private void ReaderPasswordRequest(ReaderPasswordRequestEventArgs obj)
        {
            Device.BeginInvokeOnMainThread(() => ReaderPasswordRequestEvent?.Invoke(obj));
        }

        private void ReaderAddedLcMessage(ReaderAddedLcMessageEventArgs obj)
        {
            // Receiving an LC message means backend state changed, so a sync is queued. It runs
            // now or after the 10 s window.
            QueueDelayedSync();
            Device.BeginInvokeOnMainThread(() => ReaderAddedLcMessageEvent?.Invoke(obj));
        }

        private void BackendRegistrationInitialized(ISdkStatus status)
        {
            // The event is raised for both success and failure. The subscriber decides what to do
            // from the status, and gets the generic error alert first on failure.
            HandleSdkStatus(status, stat =>
            {
                BackendRegistrationInitializedEvent?.Invoke(status);
            },
            stat =>
            {
                BackendRegistrationInitializedEvent?.Invoke(status);
            });
        }

        private void BackendRegistrationFinished(ISdkStatus status)
        {
            HandleSdkStatus(status, stat =>
            {
                IsRegisteredToBackend = true;
                BackendRegistrationFinishedEvent?.Invoke(status);
                // Runs on a pool thread, so the UI handler is not blocked. The first sync follows
                // 5 s after registration completes.
                Task.Run(StartDelayedSync);
            }, stat =>
            {
                BackendRegistrationFinishedEvent?.Invoke(status);
            });
        }

        private void BackendUnregistered(ISdkStatus status)
        {
            // This is the special case where we unregister because of invalid registration (meaning we were actually registered, but not anymore)
            if (_forcingUnregister)
            {
                _forcingUnregister = false;
                BackendUnregisteredEvent?.Invoke(status, false);
                return;
            }

            // A failed unregistration leaves IsRegisteredToBackend unchanged, goes through the
            // generic error handling and still raises the event, so its subscribers end the task.
            HandleSdkStatus(status, stat =>
            {
                IsRegisteredToBackend = false;
                BackendUnregisteredEvent?.Invoke(status, true);
                var settingsService = SimpleIoc.Default.GetInstance<ISettingsService>();
                // Same reset as the forced path, so the next registration starts with no previous
                // sync time.
                settingsService.LastSynchronizationDateTime = DateTime.MinValue;
                SimpleIoc.Default.GetInstance<INavigationService>().PushModalAsync<RegisterPage>(true);
            }, stat => BackendUnregisteredEvent?.Invoke(status, true));
        }

        private void BackendSynchronizeStart()
        {
            // Clears the changes from the previous sync before new BackendNeonFileChanged
            // callbacks arrive. This must happen off the UI queue, so it comes before the
            // marshalled part.
            _changedNeonFiles.Clear();
            Device.BeginInvokeOnMainThread(() =>
            {
                IsSynchronizing = true;
                BackendSynchronizeStartEvent?.Invoke();
            });
        }

        private void BackendSynchronizeDone(ISdkStatus status)
        {
            HandleSdkStatus(status, stat =>
            {
                IsSynchronizing = false;
                var settingsService = SimpleIoc.Default.GetInstance<ISettingsService>();
                // Stores the time in both the settings and _lastSync. QueueDelayedSync measures
                // its 10 s window from _lastSync.
                _lastSync = settingsService.LastSynchronizationDateTime = DateTime.UtcNow;
                _lcBackendMessageDirty = false;
                // Starts the delayed-sync window. Messages arriving within the next 10 s are
                // batched into the sync the timer triggers.
                _syncDelayTimer.Start();
                // Runs on the main thread via HandleSdkStatus, after the whole sync. Each file
                // changed during it is evaluated once against the current ActiveProjectId.
                HandleChangedNeonFiles(_changedNeonFiles.Values);
                BackendSynchronizeDoneEvent?.Invoke(status);
                _forcingSync = false;
            }, stat =>
            {
                IsSynchronizing = false;
                BackendSynchronizeDoneEvent?.Invoke(status);
                
                // Log that actually no synchronization was possible
                if (stat.Reason.SdkErrorCode == Zendenix.MobileSdk.Abstraction.Enums.SdkErrorReasonSdkError.SdkErrorConnectionFailure && !_displayingErrorDialog && _forcingSync)
                {
                    _displayingErrorDialog = true;
                    _alertViewService.DisplayAlert("No connection", "Synchronization failed, could not establish connection to ZENDENIX Trusted Service.", "Ok", () =>
                    {
                        _displayingErrorDialog = false;
                    });
                }
                // The forced flag ends with the sync it was set for, whatever its result.
                _forcingSync = false;
            }, status == null || status.Reason.SdkErrorCode != Zendenix.MobileSdk.Abstraction.Enums.SdkErrorReasonSdkError.SdkErrorConnectionFailure);    // will otherwise trigger a Zendenix alert popup when sync fails
        }

        private void ReaderConnect(ReaderConnectEventArgs obj)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Updated on the main thread before subscribers run, so they see the current
                // compatibility state.
                HandleCompatibilityModeConnect(obj);
                ReaderConnectEvent?.Invoke(obj);
            });
        }

        private void ReaderConnectFailed(ReaderConnectFailedEventArgs obj)
        {
            Device.BeginInvokeOnMainThread(() => 
            {
                HandleCompatibilityModeConnectFailed(obj);
                ReaderConnectFailedEvent?.Invoke(obj);
            });
        }

        private void ReaderDisconnect(ReaderDisconnectEventArgs obj)
        {
            // Reset right away on the SDK thread, before the UI event is posted. Subscribers
            // already see 0.
            ReaderSessionProjectId = 0;
            Device.BeginInvokeOnMainThread(() => 
            {
                HandleCompatibilityModeDisconnect(obj);
                ReaderDisconnectEvent?.Invoke(obj);
            });
        }

        private void ReaderReceivedReaderFoundReport(IReaderFoundReport obj)
        {
            Device.BeginInvokeOnMainThread(() => 
            {
                HandleCompatibilityModeReaderFound(obj);
                ReaderReceivedReaderFoundReportEvent?.Invoke(obj);
            });
        }

        private void RfInterfaceActivated(RfInterfaceActivatedEventArgs obj)
        {
            // Activation means the SDK is running, so bindings on IsStarted are refreshed.
            RaisePropertyChanged(nameof(IsStarted));
            RfInterfaceActivatedEvent?.Invoke(obj);
        }

        private void RfInterfaceDeactivated(RfInterfaceDeactivatedEventArgs obj)
        {
            RfInterfaceDeactivatedEvent?.Invoke(obj);
        }

        private void RfInterfaceChange(RfInterfaceChangeEventArgs obj)
        {
            RfInterfaceChangeEvent?.Invoke(obj);
            // A hardware change may switch BLE on or off, so the disabled flag is recomputed after
            // subscribers are notified.
            EvaluateBleInterfaceState();
        }
        #endregion

        /// <summary>
        /// Tries to set the user identity used by L-Key Portal7 (once).
        /// This in turn will get attached to crash and analytics data.
        /// </summary>
        /// <param name="neonFile">An already gathered file to reduce further exhaustive enumeration.</param>
        private void TrySetUserGuid(INeonFile neonFile = null)
        {
            // Early exit optimization
            if (neonFile == null || neonFile.FileState != NeonFileState.Deployed)
            {
                // A file that was passed in is reused only if it is deployed. Otherwise the first
                // deployed file of the marker project is searched. If none has a GUID, the
                // previously stored UserGuid stays.
                neonFile = _sdkManager.GetAllFilesWithState(NeonFileState.Deployed).FirstOrDefault(markerFile => markerFile.LcProjectId == USER_MARKER_PROJECT_ID);
            }

            if (neonFile != null)
            {
                if (neonFile.MetaData.TryGetValue("GUID", out var metaValue))
                {
                    ConfigSettings.UserGuid = metaValue.StringValue;
                }
            }
            // Runs even when no GUID was found, so a GUID stored earlier is still applied.
            SetAppCenterUserId();
        }

        /// <summary>
        /// Sets the User Id with the stored identity for analytics and crashes.
        /// </summary>
        private void SetAppCenterUserId()
        {
            var userId = ConfigSettings.UserGuid;
            // App Center is only given a non-null id.
            if (userId != null)
                AppCenter.SetUserId(userId); //set user ID for reporting  
        }

        /// <summary>
        /// Will check for current owner of file and associated status wrt the active project and the data/selections hold there and adjust
        /// the NC neonfiles activation and default plus 113 NFO-Credential selection accordingly setting only the selections required 
        /// by the new active project.
        /// </summary>
        /// <param name="file"></param>
        private void AdjustFileActiveAndDefault(INeonFile file, long activeProjectId)
        {
            ViewModelBase viewModelHolder = ViewModelBase.GetViewModelForProjectId(file.LcProjectId);
            // A file stays active when it belongs to the new project, or when its owning view
            // model asks to keep its project alive. Every other deployed file is deactivated, so
            // only one project's files plus kept ones remain active.
            if (file.LcProjectId == activeProjectId
                || (viewModelHolder != null && viewModelHolder.KeepProjectActive))  // Exceptionally royalty project with LC108-CredererntialId-Auth may still be alive while changing the project, so we check it as well
            {
                // The project decides per file whether to activate it and whether to make it the
                // credentials default. Both calls can apply to the same file.
                if (viewModelHolder.ShallActivateProjectFile(file))
                {
                    _sdkManager.SetNeonFileActive(file, true);
                }
                if (viewModelHolder.ShallSetProjectFileAsDefault(file))
                {
                    _sdkManager.SetNeonFileDefaultActive(file, NeonFileDefaultMode.LcProjectDefault, true);
                }
            }
            else
            {
                _sdkManager.SetNeonFileActive(file, false);
            }
        }

        /// <summary>
        /// Checks a status for success execution and logs on errors otherwise (in this case static)
        /// </summary>
        /// <param name="status">The status to handle.</param>
        private void HandleSdkStatus(ISdkStatus status, Action<ISdkStatus> successHandler)
        {
            HandleSdkStatus(status, successHandler, stat => { });
        }

        /// <summary>
        /// Checks a status for success and calls either a success handler or an error handler with the according states.
        /// </summary>
        /// <param name="status">The status to handle.</param>
        /// <param name="successHandler">The handler for the success case.</param>
        /// <param name="errorHandler">The handler for the error case.</param>
        private void HandleSdkStatus(ISdkStatus status, Action<ISdkStatus> successHandler, Action<ISdkStatus> errorHandler, bool displayAutoError = true)
        {
            // The success and error handlers are always posted to the main thread, so they run
            // after this method returns. The error alert and the 49001 handling start before the
            // error handler runs.
            if (status.IsSuccess)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    successHandler(status);
                });
            }
            else
            {
                // The 49001 error code is used in ZENDENIX MobileSDK to indicate that the backend invalidated the device registration hence we need to start from scratch
                if (status.Reason.ErrorCode == 49001)
                {
                    // Must be set before UnregisterWithBackend. BackendUnregistered then reports
                    // the unregistration as app-initiated (false) and skips its own navigation and
                    // reset. This block already does those on the main thread.
                    _forcingUnregister = true;
                    _sdkManager.UnregisterWithBackend();
                    
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // We need to release our UI
                        IsRegisteredToBackend = false;
                        var settingsService = SimpleIoc.Default.GetInstance<ISettingsService>();
                        // Resetting to DateTime.MinValue marks the device as never synchronized
                        // for the settings consumers.
                        settingsService.LastSynchronizationDateTime = DateTime.MinValue;
                        SimpleIoc.Default.GetInstance<INavigationService>().PushModalAsync<RegisterPage>(true);
                        // Now that we are clean and our UI has been prepared for it, we explain the issue to our user
                        _alertViewService.DisplayAlert("Invalid registration", "The device registration is invalid, please register again.", "Ok", null);
                    });
                }
                else if (displayAutoError && !_displayingErrorDialog)
                {
                    // Only one automatic error alert is shown at a time. Errors that arrive while
                    // one is open are dropped, and the alert's callback clears the flag.
                    _displayingErrorDialog = true;
                    _alertViewService.DisplayAlert(status.Reason.ReasonType.ToString(), status.Reason.ErrorDescription, "Ok", () =>
                    {
                        _displayingErrorDialog = false;
                    });
                }

                Device.BeginInvokeOnMainThread(() =>
                {
                    errorHandler(status);
                });
            }
        }

        /// <summary>
        /// Handles changes of NEON files.
        /// </summary>
        /// <param name="changedNeonFiles">A list of changed files since the beginning of the last sync.</param>
        private void HandleChangedNeonFiles(IEnumerable<INeonFile> changedNeonFiles)
        {
            // The <current> variable only exists inside this method, don't use this outside!
            foreach (var file in changedNeonFiles)
            {
                // Check for userguid 
                if (file.LcProjectId == USER_MARKER_PROJECT_ID)
                {
                    // Only a marker project file can change the user guid.
                    TrySetUserGuid(file);
                }

                // Check if changed file is the application owning state
                if (file.FileState == NeonFileState.Deployed)
                {
                    AdjustFileActiveAndDefault(file, ActiveProjectId);
                }
                // file is the loop variable, so each posted callback captures its own file.
                Device.BeginInvokeOnMainThread(() => BackendNeonFileChangedEvent?.Invoke(file));
            }

            // Count() enumerates the values again. An empty sync raises no property change.
            if (changedNeonFiles.Count() > 0) // Only trigger when we got data
            {
                Device.BeginInvokeOnMainThread(() => RaisePropertyChanged(nameof(DeployedFileCount))); // DeployedFileCount properties change when NEON files were evaluated
            }
        }

        /// <summary>
        /// Give a hash value for a neonFile based on its contents. 
        /// </summary>
        /// <param name="neonFile"></param>
        /// <returns></returns>
        private byte[] IdSequenceForNeonFile(INeonFile neonFile)
        {
            // Builds the key for _changedNeonFiles: 8 bytes of the project id followed by a
            // 12-byte slot for the file id. For example, a long gives 8 bytes, so the key is 8 +
            // 12 = 20 bytes. A file without a FileId keeps that slot at its initial zeros. FileId
            // must be at most 12 bytes, or CopyTo throws. The file version and state are left out,
            // so a later change to the same file overwrites its earlier entry instead of adding
            // one.
            var pidBytes = BitConverter.GetBytes(neonFile.LcProjectId);
            var retArr = new byte[pidBytes.Length + 12];
            pidBytes.CopyTo(retArr, 0);
            if (neonFile.HasFileId)
            {
                neonFile.FileId.CopyTo(retArr, pidBytes.Length);
            }
            // FileVersion is currently (by design) not used hence we  do not take into account here
            // the file state for the actice project is already continously changed by the sdk 
            // according to our above call if the file is deployed!
            return retArr;
        }

        private async Task StartDelayedSync()
        {
            // Changes all file states, however even to dubious the transient ones where not reported properly yet by the Sdk
            await Task.Delay(5000);
            SynchronizeWithBackend();
        }

        private void QueueDelayedSync()
        {
            // Syncs at most about once per 10 s after a successful sync. If the last sync was less
            // than 10 s ago, a message only marks the state dirty, and the one-shot timer started
            // by that sync does the sync when it elapses. For example, a message 4 s after a sync
            // waits about 6 s more. _lastSync starts at DateTime.MinValue, so the first message
            // before any sync syncs at once.
            if ((DateTime.UtcNow - _lastSync).TotalSeconds > 10)
                SynchronizeWithBackend();
            else
                _lcBackendMessageDirty = true;
        }

        private void SyncDelayTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Only a message that arrived inside the 10 s window leaves the flag set. A successful
            // sync clears it, so a timer with nothing pending does nothing.
            if (_lcBackendMessageDirty)
                SynchronizeWithBackend();
        }
    }
}
