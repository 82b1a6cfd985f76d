/*
 * Wraps the native Android SDK error reason in the shared ISdkErrorReason abstraction, copying
 * every value once in the constructor so the properties are read-only afterwards.
 */
using Zendenix.MobileSdk.Abstraction.Enums;
using Zendenix.MobileSdk.Abstraction.Interfaces;

namespace Zendenix.Demo.Xhibit.Droid.NativeWrappers
{
    public class SdkErrorReason : ISdkErrorReason
    {
        public SdkErrorReason(Com.Zendenix.Mobile.Sdk.Api.Types.ISdkErrorReason nativeReason)
        {
            // Both enum casts go through the native enum's numeric Value, so they depend on the
            // native and abstraction enums sharing numbering; nativeReason must be non-null.
            ReasonType = (SdkErrorReasonType)nativeReason.ReasonType.Value;
            SdkErrorCode = (SdkErrorReasonSdkError)nativeReason.SdkErrorCode.Value;
            ErrorCode = nativeReason.ErrorCode;
            ErrorDescription = nativeReason.ErrorDescription;
        }

        public SdkErrorReasonType ReasonType { get; private set; }
        public SdkErrorReasonSdkError SdkErrorCode { get; private set; }

        public int ErrorCode { get; private set; }

        public string ErrorDescription { get; private set; }
    }
}
