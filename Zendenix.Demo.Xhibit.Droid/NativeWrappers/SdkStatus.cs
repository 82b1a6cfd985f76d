/*
 * Converts a native SDK status into the cross-platform ISdkStatus by copying its values once, when
 * the wrapper is constructed.
 */
using Native = Com.Zendenix.Mobile.Sdk.Api.Types;

using Zendenix.MobileSdk.Abstraction.Enums;
using Zendenix.MobileSdk.Abstraction.Interfaces;

namespace Zendenix.Demo.Xhibit.Droid.NativeWrappers
{
    /// <summary>
    /// Represents a <see cref="ISdkStatus"/> for Android native implementation.
    /// </summary>
    public class SdkStatus : ISdkStatus
    {
        /// <summary>
        /// Keeps no reference to the native status, so later changes to it are not seen here. The
        /// error is cast by integer value and the reason is wrapped in SdkErrorReason.
        /// </summary>
        public SdkStatus(Native.ISdkStatus nativeStatus)
        {
            this.Error = (SdkError)nativeStatus.Error.Value;
            this.Reason = new SdkErrorReason(nativeStatus.Reason);
            this.IsSuccess = nativeStatus.IsSuccess;
        }

        public SdkError Error { get; private set; }

        public ISdkErrorReason Reason { get; private set; }

        public bool IsSuccess { get; private set; }
    }
}
