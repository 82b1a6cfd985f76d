/*
 * Serves as the shared base for project view models: it resolves SDK, permission, navigation,
 * alert and settings services from SimpleIoc, records the instance in a static register by project
 * id, and relays SDK and permission events to overridable hooks. LC messages are forwarded only to
 * the view model whose project owns the reader session, or to active ones when no session project
 * is set. IsMissingDeployedNeonFile tracks whether the SDK holds a deployed file for this project.
 * It is re-evaluated on construction once the SDK has started, on SDK start, on activation and on
 * backend file changes. HasErrorCondition combines that flag with BLE hardware and permission
 * state, and it is re-raised whenever one of those inputs reports a change. NavigationService
 * drives activation by calling the two Base lifecycle methods as tabs and pages change.
 */
using Zendenix.Demo.Xhibit.Services;
using Zendenix.Demo.Xhibit.Utils;
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zendenix.MobileSdk.Abstraction.Enums;
using Zendenix.MobileSdk.Abstraction.EventArguments;
using Zendenix.MobileSdk.Abstraction.Interfaces;
using GalaSoft.MvvmLight.Ioc;

namespace Zendenix.Demo.Xhibit.Mvvm
{
    public abstract class ViewModelBase : GalaSoft.MvvmLight.ViewModelBase
    {
        private bool _isMissingDeployedNeonFile;
        /// <summary>
        /// Maps each nonzero ProjectId to the view model constructed for it, shared by all
        /// subclasses; filled in RegisterViewModel and read by the two static lookups below.
        /// </summary>
        protected static readonly Dictionary<long, ViewModelBase> ViewModelRegister = new Dictionary<long, ViewModelBase>();

        // returns the ble roles which must be registered on the sdk, so that the app will continue in another project's background
        public static RfInterface[] GetBackgroundRunningRfInterfaces()
        {
            // Collects PreferredBleRole from every registered view model whose KeepProjectActive
            // is true. For example, three registered with one opting in yields a one-element
            // array. Roles are not deduplicated, so two opting-in projects with the same role give
            // that role twice.
            return ViewModelRegister.Where(vmb => vmb.Value.KeepProjectActive)
                              .Select(vmb => vmb.Value.PreferredBleRole)
                              .ToArray();
        }

        /// <summary>
        /// Returns null when no view model has registered under projectId, including 0, which is
        /// never registered.
        /// </summary>
        public static ViewModelBase GetViewModelForProjectId(long projectId)
        {
            ViewModelRegister.TryGetValue(projectId, out var viewModel);
            return viewModel;
        }

        public abstract string Title { get; }
        /// <summary>
        /// Read from the base constructor, so overrides must return a value without relying on
        /// state set in the subclass constructor; 0 keeps the instance out of ViewModelRegister.
        /// </summary>
        public abstract long ProjectId { get; }
        public abstract RfInterface PreferredBleRole { get; }

        #region Dependency injected serices
        public IZendenixMobileSdkService SdkService { get; }
        public IPermissionsService PermissionsService { get; }

        protected INavigationService NavigationService { get; }
        protected IAlertViewService AlertViewService { get; }
        protected ISettingsService SettingsService { get; }
        #endregion

        public ViewModelBase()
        {
            // Every service must already be registered in SimpleIoc.Default, as ViewModelLocator
            // does, before any subclass is constructed.
            var container = SimpleIoc.Default;
            SdkService = container.GetInstance<IZendenixMobileSdkService>();
            PermissionsService = container.GetInstance<IPermissionsService>();
            NavigationService = container.GetInstance<INavigationService>();
            AlertViewService = container.GetInstance<IAlertViewService>();
            SettingsService = container.GetInstance<ISettingsService>();

            // Registration and subscription come after the services are assigned because both read
            // ProjectId or SdkService; SubscribeToEvents is virtual, so an override runs here
            // before the derived constructor body.
            RegisterViewModel();

            SubscribeToEvents();

            // If the SDK is not started yet, the state is evaluated later by
            // ZendenixMobileSdkStartedEvent.
            if (SdkService.IsStarted)
            {
                EvaluateNeonFileDeploymentState();
            }
        }

        ~ViewModelBase()
        {
            // Detaches the same handlers SubscribeToEvents attached.
            UnsubscribeFromEvents();
        }

        // allows the view model to stay alive and be the ble master for the project's ble role
        public virtual bool KeepProjectActive { get; }

        // this flag is updated whenever the corresponding view model enters or leaves the navigation stack
        // not the same as foreground, but should give pretty much the same information for anyone before deeper introspection
        protected bool IsActiveProject { get; private set; } = false;

        /// <summary>
        /// Both hooks return true for any file, null included, unless a subclass overrides them.
        /// </summary>
        public virtual bool ShallSetProjectFileAsDefault(INeonFile file) => true;

        public virtual bool ShallActivateProjectFile(INeonFile file) => true;

        public bool IsMissingDeployedNeonFile
        {
            get => _isMissingDeployedNeonFile;
            set
            {
                // Set returns true only when the value actually changed, so HasErrorCondition is
                // re-raised on a real transition and not on repeated writes of the same value.
                if (Set(ref _isMissingDeployedNeonFile, value))
                {
                    RaisePropertyChanged(nameof(HasErrorCondition));
                }
            }
        }

        /// <summary>
        /// True if any input signals a problem: with all permissions granted and BLE hardware on
        /// but no deployed file, it is still true. A missing location grant only counts where
        /// NeedsLocationPermission is true.
        /// </summary>
        public bool HasErrorCondition => IsMissingDeployedNeonFile || SdkService.IsBleHardwareDisabled ||
                                         (PermissionsService.NeedsLocationPermission && !PermissionsService.HasLocationPermission) ||
                                        !PermissionsService.HasBlePermission;

        /// <summary>
        /// IsActiveProject is set and the file state refreshed before the subclass hook runs, so
        /// DidBecomeActiveProjectAsync already sees current values; the hook's task is returned
        /// directly.
        /// </summary>
        public Task DidBecomeActiveProjectBaseAsync()
        {
            IsActiveProject = true;
            EvaluateNeonFileDeploymentState();
            // before calling into subclass

            return DidBecomeActiveProjectAsync();
        }

        /// <summary>
        /// The flag is cleared only after the subclass hook completes, so the hook, and LC messages
        /// arriving while it awaits, still see the project as active.
        /// </summary>
        public async Task WillBecomeInactiveProjectBaseAsync()
        {
            await WillBecomeInactiveProjectAsync();
            // after calling into subclass
            IsActiveProject = false;
        }

        protected virtual Task DidBecomeActiveProjectAsync() => Task.CompletedTask;

        protected virtual Task WillBecomeInactiveProjectAsync() => Task.CompletedTask;

        private void RegisterViewModel()
        {
            // Dictionary.Add throws ArgumentException if another instance with the same nonzero
            // ProjectId registered earlier.
            if (ProjectId != 0)
            {
                ViewModelRegister.Add(ProjectId, this);
            }
        }

        /// <summary>
        /// The calls in this class pass no file, so each one queries the SDK; a supplied file would
        /// only be trusted when its state is Deployed, while null or any other state falls back to
        /// GetDeployedNeonFileForProject.
        /// </summary>
        private void EvaluateNeonFileDeploymentState(INeonFile neonFile = null)
        {
            // if we hand over a file it's asumed to be the correct project's file already
            if (neonFile?.FileState != NeonFileState.Deployed)
            {
                neonFile = GetDeployedNeonFileForProject();
            }

            // A null result covers three cases: the SDK not started, no matching deployed file, or
            // a failed query.
            IsMissingDeployedNeonFile = neonFile == null;
        }

        /// <summary>
        /// Returns the first deployed file whose LcProjectId equals ProjectId, or null.
        /// </summary>
        protected INeonFile GetDeployedNeonFileForProject()
        {
            if (!SdkService.IsStarted)
            {
                return null;
            }
            try
            {
                foreach (INeonFile file in SdkService.GetAllNeonFilesWithState(NeonFileState.Deployed))
                {
                    if (file.LcProjectId == ProjectId)
                    {
                        return file;
                    }
                }
            }
            catch (Exception exception)
            {
                // A failing SDK query is handed to ErrorHandler with false and ends in null, so
                // callers treat the file as missing.
                ErrorHandler.HandleException(exception, false);
            }

            return null;
        }

        /// <summary>
        /// Overrides must call this base version, otherwise the handlers feeding HasErrorCondition,
        /// the file state and the hooks below are not attached.
        /// </summary>
        protected virtual void SubscribeToEvents()
        {
            SubscribeToLcMessageEvents();
            SubscribeToReaderEvents();
            SdkService.PropertyChanged += SdkService_PropertyChanged;
            PermissionsService.PropertyChanged += PermissionsService_PropertyChanged;
        }

        private void SubscribeToLcMessageEvents()
        {
            SdkService.ZendenixMobileSdkStarted += ZendenixMobileSdkStartedEvent;
            SdkService.ReaderLcMessageEvent += LcMessageReceivedEvent;
            SdkService.ReaderLcMessagePollingEvent += LcMessagePollingReceivedEvent;
            SdkService.BackendNeonFileChangedEvent += BackendFileChangedEvent;
        }

        private void SubscribeToReaderEvents()
        {
            SdkService.ReaderConnectEvent += ReaderConnectedEvent;
            SdkService.ReaderConnectFailedEvent += ReaderConnectFailedEvent;
            SdkService.ReaderDisconnectEvent += ReaderDisconnectedEvent;
            SdkService.ReaderReceivedReaderFoundReportEvent += ReaderReceivedReaderFoundReportEvent;
        }

        /// <summary>
        /// Must mirror SubscribeToEvents so that every handler added there is removed.
        /// </summary>
        protected virtual void UnsubscribeFromEvents()
        {
            UnsubscribeFromLcMessageEvents();
            UnsubscribeFromReaderEvents();
            SdkService.PropertyChanged -= SdkService_PropertyChanged;
            PermissionsService.PropertyChanged -= PermissionsService_PropertyChanged;
        }

        private void UnsubscribeFromLcMessageEvents()
        {
            SdkService.ZendenixMobileSdkStarted -= ZendenixMobileSdkStartedEvent;
            SdkService.ReaderLcMessageEvent -= LcMessageReceivedEvent;
            SdkService.ReaderLcMessagePollingEvent -= LcMessagePollingReceivedEvent;
            SdkService.BackendNeonFileChangedEvent -= BackendFileChangedEvent;
        }

        private void UnsubscribeFromReaderEvents()
        {
            SdkService.ReaderConnectEvent -= ReaderConnectedEvent;
            SdkService.ReaderConnectFailedEvent -= ReaderConnectFailedEvent;
            SdkService.ReaderDisconnectEvent -= ReaderDisconnectedEvent;
            SdkService.ReaderReceivedReaderFoundReportEvent -= ReaderReceivedReaderFoundReportEvent;
        }

        private void SdkService_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only BLE hardware changes affect HasErrorCondition; other SDK property changes are
            // ignored.
            if (e.PropertyName.Equals(nameof(SdkService.IsBleHardwareDisabled)))
            {
                RaisePropertyChanged(nameof(HasErrorCondition));
            }
        }

        private void PermissionsService_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // NeedsLocationPermission is not watched because it is fixed at construction.
            if (e.PropertyName.Equals(nameof(PermissionsService.HasBlePermission)) ||
                e.PropertyName.Equals(nameof(PermissionsService.HasLocationPermission)))
            {
                RaisePropertyChanged(nameof(HasErrorCondition));
            }
        }

        #region IZendenixMobileSdkService Events

        private void ZendenixMobileSdkStartedEvent()
        {
            // When the SDK starts after construction, this supplies the evaluation skipped in the
            // constructor.
            EvaluateNeonFileDeploymentState();
        }

        private void BackendFileChangedEvent(INeonFile obj)
        {
            // Files of other projects are ignored; the state is refreshed before the hook so
            // BackendFileForProjectChanged sees the updated IsMissingDeployedNeonFile.
            if (obj.LcProjectId == ProjectId)
            {
                EvaluateNeonFileDeploymentState();
                BackendFileForProjectChanged(obj);
            }
        }

        /// <summary>
        /// Session id 7 forwards only to project 7, active or not; session id 0 reaches only view
        /// models whose IsActiveProject is true.
        /// </summary>
        private void LcMessageReceivedEvent(ReaderLcMessageEventArgs obj)
        {
            // actually, we want to receive messages for a project if this project was just deployed as session owner
            // but since we don't know the deploy state yet we just try it for every message after project deployment
            if (SdkService.ReaderSessionProjectId == ProjectId || (SdkService.ReaderSessionProjectId == 0 && IsActiveProject))
            {
                LcMessageForProjectReceived(obj);
            }
        }

        /// <summary>
        /// Same session filter as LcMessageReceivedEvent, applied to polling messages.
        /// </summary>
        private void LcMessagePollingReceivedEvent(ReaderLcMessagePollingEventArgs obj)
        {
            if (SdkService.ReaderSessionProjectId == ProjectId || (SdkService.ReaderSessionProjectId == 0 && IsActiveProject))
            {
                LcMessagePollingForProjectReceived(obj);
            }
        }

        /// <summary>
        /// Empty hooks reached only after the project filters above pass; subclasses override the
        /// ones they need.
        /// </summary>
        protected virtual void LcMessageForProjectReceived(ReaderLcMessageEventArgs obj)
        {
        }

        protected virtual void LcMessagePollingForProjectReceived(ReaderLcMessagePollingEventArgs obj)
        {
        }

        protected virtual void BackendFileForProjectChanged(INeonFile file)
        {
        }

        /// <summary>
        /// Reader events are forwarded unfiltered, so every subscribed view model gets each
        /// connect, failure, disconnect and found report, whatever its project.
        /// </summary>
        private void ReaderConnectedEvent(ReaderConnectEventArgs obj)
        {
            ReaderConnected(obj);
        }

        private void ReaderConnectFailedEvent(ReaderConnectFailedEventArgs obj)
        {
            ReaderConnectFailed(obj);
        }

        private void ReaderDisconnectedEvent(ReaderDisconnectEventArgs obj)
        {
            ReaderDisconnected(obj);
        }

        private void ReaderReceivedReaderFoundReportEvent(IReaderFoundReport obj)
        {
            ReaderReceivedReaderFoundReport(obj);
        }

        protected virtual void ReaderConnected(ReaderConnectEventArgs obj)
        {
        }

        protected virtual void ReaderConnectFailed(ReaderConnectFailedEventArgs obj)
        {
        }

        protected virtual void ReaderDisconnected(ReaderDisconnectEventArgs obj)
        {
        }

        protected virtual void ReaderReceivedReaderFoundReport(IReaderFoundReport obj)
        {
        }

        #endregion
    }
}
