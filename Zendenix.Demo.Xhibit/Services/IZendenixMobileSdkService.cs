using System;
using System.Collections.Generic;
using System.ComponentModel;
using Zendenix.Demo.Xhibit.Mvvm;
using Zendenix.MobileSdk.Abstraction.Enums;
using Zendenix.MobileSdk.Abstraction.EventArguments;
using Zendenix.MobileSdk.Abstraction.Interfaces;

namespace Zendenix.Demo.Xhibit.Services
{
    /// <summary>
    /// Implements INotifyPropertyChanged, so bindings can follow IsStarted, IsRegisteredToBackend
    /// and the other properties.
    /// </summary>
    public interface IZendenixMobileSdkService : INotifyPropertyChanged
    {
        bool IsStarted { get; }
        string SdkVersion { get; }
        bool IsRegisteredToBackend { get; }

        /// <summary>
        /// Starts registration; the result arrives through BackendRegistrationInitializedEvent.
        /// </summary>
        void InitiateRegistrationWithBackend(string publicRegistrationId,
                                             LcConfirmationMethod
                                                 lcConfirmationMethod);
        /// <summary>
        /// Completes registration with a token; the result arrives through
        /// BackendRegistrationFinishedEvent.
        /// </summary>
        void RegisterWithBackend(string token);
        void UnregisterWithBackend();
        /// <summary>
        /// userForced tells a sync the user asked for apart from an automatic one.
        /// </summary>
        void SynchronizeWithBackend(bool userForced = false);

        List<INeonFile> GetAllNeonFilesWithState(NeonFileState fileState);
        void SetNeonfileActive(INeonFile file, bool active);

        // Hardware Setting Abstractions
        bool IsRfInterfaceHardwareSupported(RfInterface rfInterface);
        /// <summary>
        /// Supported says whether the hardware exists; Enabled says whether it is turned on now.
        /// </summary>
        bool IsRfInterfaceHardwareEnabled(RfInterface rfInterface);

        // Reader Communication
        void ActivateSupportedRfInterfacesForActiveProject();
        /// <summary>
        /// If keepBackgroundInterfacesAlive is true, background interfaces stay active.
        /// </summary>
        void DeactivateSupportedRfInterfaces(bool keepBackgroundInterfacesAlive);

        /// <summary>
        /// Transmits the given byte array to the reader if 1 or more is connected at the time
        /// of call. Needs to be wrapped inside a try catch statement, as it may cause exceptions
        /// upon failing to send data.
        /// </summary>
        /// <param name="message">Byte array containing the data to send to the reader.</param>
        /// <param name="mode">Mode depending on the reader type that is used. If dual use is wished
        ///                    on a dual interface reader, <paramref name="rfInterface"/> must
        ///                    be specified to select the mode that is to be used.</param>
        /// <param name="rfInterface">Selects RF interface on a dual interface reader. Is ignored for
        ///                           single interface readers.</param>
        void SendLcMessageToReader(byte[] message, LcMessageMode mode,
                                   RfInterface rfInterface);
        /// <summary>
        /// Unlike SendLcMessageToReader, this takes no LcMessageMode.
        /// </summary>
        void SendPasswordToReader(byte[] message, RfInterface rfInterface);
        /// <summary>
        /// timeout is an int; its unit is set by the implementation.
        /// </summary>
        void ConnectToReader(IReaderFoundReport readerFoundReport, int timeout);

        int DeployedFileCount { get; }
        bool IsSynchronizing { get; }

        // Currently selected project.
        ViewModelBase ActiveProject { get; }

        // Project ID of the current session
        long ActiveProjectId { get; }
        /// <summary>
        /// Can differ from ActiveProjectId when the active project changes during a reader session.
        /// </summary>
        long ReaderSessionProjectId { get; }

        bool IsBleHardwareDisabled { get; }

        //==>> BEGIN EVENTS  <<==

        event Action ZendenixMobileSdkStarted;

        event Action<INeonFile> BackendNeonFileChangedEvent;

        event Action<ReaderLcMessageEventArgs> ReaderLcMessageEvent;
        event Action<ReaderLcMessagePollingEventArgs> ReaderLcMessagePollingEvent;
        event Action<ReaderAddedLcMessageEventArgs> ReaderAddedLcMessageEvent;

        event Action<ReaderConnectEventArgs> ReaderConnectEvent;
        event Action<ReaderConnectFailedEventArgs> ReaderConnectFailedEvent;
        event Action<ReaderDisconnectEventArgs> ReaderDisconnectEvent;
        event Action<IReaderFoundReport> ReaderReceivedReaderFoundReportEvent;

        event Action<ISdkStatus> BackendRegistrationInitializedEvent;
        event Action<ISdkStatus> BackendRegistrationFinishedEvent;
        /// <summary>
        /// The bool argument carries extra status alongside the ISdkStatus.
        /// </summary>
        event Action<ISdkStatus, bool> BackendUnregisteredEvent;
        event Action BackendSynchronizeStartEvent;
        event Action<ISdkStatus> BackendSynchronizeDoneEvent;

        event Action<RfInterfaceActivatedEventArgs> RfInterfaceActivatedEvent;
        event Action<RfInterfaceDeactivatedEventArgs> RfInterfaceDeactivatedEvent;
        event Action<RfInterfaceChangeEventArgs> RfInterfaceChangeEvent;

        //==>> END EVENTS  <<==

        void InitializeSdk();
        /// <summary>
        /// Takes a ViewModelBase, the same type that ActiveProject returns.
        /// </summary>
        void ChangeActiveProject(ViewModelBase vm);
    }
}
