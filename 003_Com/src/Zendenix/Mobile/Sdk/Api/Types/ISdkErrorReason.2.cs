using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Zendenix.Mobile.Sdk.Api.Types
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='SdkErrorReason']"
	[Register ("com/zendenix/mobile/sdk/api/types/SdkErrorReason", "", "Com.Zendenix.Mobile.Sdk.Api.Types.ISdkErrorReasonInvoker")]
	public interface ISdkErrorReason : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// A raw numeric code from the Java side; read it together with ReasonType to know which
		/// code space it belongs to.
		/// </summary>
		int ErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='SdkErrorReason']/method[@name='getErrorCode' and count(parameter)=0]"
			[Register ("getErrorCode", "()I", "GetGetErrorCodeHandler:Com.Zendenix.Mobile.Sdk.Api.Types.ISdkErrorReasonInvoker, Zendenix.MobileSdk.Android")] get;
		}

		/// <summary>
		/// A free-text Java String, which may be null; do not parse it for logic.
		/// </summary>
		string ErrorDescription {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='SdkErrorReason']/method[@name='getErrorDescription' and count(parameter)=0]"
			[Register ("getErrorDescription", "()Ljava/lang/String;", "GetGetErrorDescriptionHandler:Com.Zendenix.Mobile.Sdk.Api.Types.ISdkErrorReasonInvoker, Zendenix.MobileSdk.Android")] get;
		}

		/// <summary>
		/// The Java type is the nested SdkErrorReason$Type, which the binding renames to
		/// SdkErrorReasonType; the JNI signature must keep the '$' form.
		/// </summary>
		global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonType ReasonType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='SdkErrorReason']/method[@name='getReasonType' and count(parameter)=0]"
			[Register ("getReasonType", "()Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$Type;", "GetGetReasonTypeHandler:Com.Zendenix.Mobile.Sdk.Api.Types.ISdkErrorReasonInvoker, Zendenix.MobileSdk.Android")] get;
		}

		/// <summary>
		/// Binds to the nested Java enum SdkErrorReason$SdkError; this type is distinct from the
		/// top-level SdkError that ISdkStatus.Error returns.
		/// </summary>
		global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError SdkErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='SdkErrorReason']/method[@name='getSdkErrorCode' and count(parameter)=0]"
			[Register ("getSdkErrorCode", "()Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;", "GetGetSdkErrorCodeHandler:Com.Zendenix.Mobile.Sdk.Api.Types.ISdkErrorReasonInvoker, Zendenix.MobileSdk.Android")] get;
		}

	}
}
