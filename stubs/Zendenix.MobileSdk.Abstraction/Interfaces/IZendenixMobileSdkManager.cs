// Stand-in for the maker's SDK abstraction (Zendenix.MobileSdk.Abstraction), written from its callers in this repo.

using System;
using System.Collections.Generic;
using Zendenix.MobileSdk.Abstraction.Enums;
using Zendenix.MobileSdk.Abstraction.EventArguments;

namespace Zendenix.MobileSdk.Abstraction.Interfaces
{
    public interface IZendenixMobileSdkManager
    {
        event Action<INeonFile> BackendNeonFileChanged;
        event Action<ReaderReadNeonFileEventArgs> ReaderReadNeonFile;
        event Action<ReaderLcMessageEventArgs> ReaderLcMessage;
        event Action<ReaderLcMessagePollingEventArgs> ReaderLcMessagePolling;
        event Action<ReaderAddedLcMessageEventArgs> ReaderAddedLcMessage;
        event Action<ReaderPasswordRequestEventArgs> ReaderPasswordRequest;
        event Action<ReaderConnectEventArgs> ReaderConnect;
        event Action<ReaderConnectFailedEventArgs> ReaderConnectFailed;
        event Action<ReaderDisconnectEventArgs> ReaderDisconnect;
        event Action<IReaderFoundReport> ReaderReceivedReaderFoundReport;
        event Action<ISdkStatus> BackendRegistrationInitialized;
        event Action<ISdkStatus> BackendRegistrationFinished;
        event Action<ISdkStatus> BackendUnregistered;
        event Action BackendSynchronizeStart;
        event Action<ISdkStatus> BackendSynchronizeDone;
        event Action<RfInterfaceActivatedEventArgs> RfInterfaceActivated;
        event Action<RfInterfaceDeactivatedEventArgs> RfInterfaceDeactivated;
        event Action<RfInterfaceChangeEventArgs> RfInterfaceChange;

        bool IsStarted { get; }
        bool IsRegisteredToBackend { get; }
        bool LcProjectAddressingModeActive { get; set; }

        void Start(long mobileAppId, string mobileAppTechUser, string mobileAppTechPassword, string serverUrl);
        string GetVersion();

        void InitiateRegistrationWithBackend(string publicRegistrationId, LcConfirmationMethod confirmationMethod);
        void InitiateRegistrationWithBackend(string publicRegistrationId, LcConfirmationMethod confirmationMethod, object pushToken, PushType pushType);
        void RegisterWithBackend(string token);
        void UnregisterWithBackend();
        void SynchronizeWithBackend();

        List<INeonFile> GetAllFilesWithState(NeonFileState fileState);
        void SetNeonFileActive(INeonFile neonFile, bool active);
        void SetNeonFileDefaultActive(INeonFile neonFile, NeonFileDefaultMode mode, bool active);

        bool IsRfInterfaceHardwareSupported(RfInterface rfInterface);
        bool IsRfInterfaceHardwareEnabled(RfInterface rfInterface);
        void SetRfInterfaceActive(RfInterface rfInterface, bool active);
        bool IsRfInterfaceActive(RfInterface rfInterface);

        void SendLcMessageToReader(byte[] message, LcMessageMode mode, RfInterface rfInterface);
        void SendPasswordToReader(byte[] password, RfInterface rfInterface);

        void SetPushToken(object pushToken, PushType pushType);

        void ConnectToReader(IReaderFoundReport readerFoundReport, int timeout);
    }
}
