// Stand-in for the maker's SDK abstraction (Zendenix.MobileSdk.Abstraction), written from its callers in this repo.
// The Android head casts the native value onto this enum; the binding shows no numbers, so the order here is our own.

namespace Zendenix.MobileSdk.Abstraction.Enums
{
    public enum SdkErrorReasonSdkError
    {
        Ok,
        BackendCommunicationError,
        BackendConfigurationError,
        ConnectionFailedAbortedByApp,
        ConnectionFailedTimeout,
        DeviceStorageFull,
        GeneralError,
        LcMessageQueueForBackendFull,
        LcMessageQueueFull,
        NeonFileInWrongState,
        NeonFileNotFound,
        NotStarted,
        PasswordQueueFull,
        ReaderFoundReportInvalid,
        RfInterfaceNotActive,
        RfInterfaceNotHwEnabled,
        RfInterfaceNotRegistered,
        RfInterfaceOverload,
        SdkNotRegistered,
        WrongParameter,
        // Named by the shared app (backend unreachable on sync); the binding has no such constant.
        SdkErrorConnectionFailure
    }
}
