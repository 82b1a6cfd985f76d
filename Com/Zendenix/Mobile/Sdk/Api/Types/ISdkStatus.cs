/*
 * Exposes, through JNI, a Java status result passed to the add and remove done events of
 * INeonFileEventListener and to ReaderConnectFailedEvent. It reports a success flag, an SdkError
 * value and an ISdkErrorReason object.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Zendenix.Mobile.Sdk.Api.Types
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='SdkStatus']"
	[Register ("com/zendenix/mobile/sdk/api/types/SdkStatus", "", "Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatusInvoker")]
	public interface ISdkStatus : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError Error {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='SdkStatus']/method[@name='getError' and count(parameter)=0]"
			[Register ("getError", "()Lcom/zendenix/mobile/sdk/api/types/SdkError;", "GetGetErrorHandler:Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatusInvoker, Zendenix.MobileSdk.Android")] get;
		}

		/// <summary>
		/// IsSuccess maps to a Java boolean (()Z); Error and Reason are separate getters, each with
		/// its own JNI call.
		/// </summary>
		bool IsSuccess {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='SdkStatus']/method[@name='isSuccess' and count(parameter)=0]"
			[Register ("isSuccess", "()Z", "GetIsSuccessHandler:Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatusInvoker, Zendenix.MobileSdk.Android")] get;
		}

		/// <summary>
		/// Reason's type is the interface ISdkErrorReason, whereas Error returns the SdkError type
		/// directly.
		/// </summary>
		global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkErrorReason Reason {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='SdkStatus']/method[@name='getReason' and count(parameter)=0]"
			[Register ("getReason", "()Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason;", "GetGetReasonHandler:Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatusInvoker, Zendenix.MobileSdk.Android")] get;
		}

	}
}
