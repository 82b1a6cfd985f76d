// Stand-in for the maker's SDK abstraction (Zendenix.MobileSdk.Abstraction), written from its callers in this repo.
// The Android head casts the native value onto this enum; the binding shows no numbers, so the order here is our own.

namespace Zendenix.MobileSdk.Abstraction.Enums
{
    public enum SdkError
    {
        Ok,
        ConnectToReaderFailed,
        GeneralError,
        LcMessageSendFailed,
        LcMessageToBackendFailed,
        PasswordSendFailed,
        RegistrationWithBackendFailed,
        RequestAddNeonFileFailed,
        RequestRemoveNeonFileFailed,
        SetNeonFileActiveFailed,
        SetRfInterfaceActiveFailed,
        SynchronizeWithBackendFailed,
        UnregisterWithBackendFailed
    }
}
