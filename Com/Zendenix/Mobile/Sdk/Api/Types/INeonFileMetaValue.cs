/*
 * Represents one typed metadata entry held by a Java object and read through JNI, as found among
 * the values of INeonFile.MetaData. It offers a getter for each storage form (Base64 text, long,
 * string) plus a Type getter whose NeonFileMetaValueType is the same type that
 * INeonFile.GetMetaDataType returns.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Zendenix.Mobile.Sdk.Api.Types
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFileMetaValue']"
	[Register ("com/zendenix/mobile/sdk/api/types/NeonFileMetaValue", "", "Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileMetaValueInvoker")]
	public interface INeonFileMetaValue : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Returned as a Java String, so the Base64 text reaches .NET undecoded; converting it to
		/// bytes is left to the caller.
		/// </summary>
		string Base64binaryValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFileMetaValue']/method[@name='getBase64binaryValue' and count(parameter)=0]"
			[Register ("getBase64binaryValue", "()Ljava/lang/String;", "GetGetBase64binaryValueHandler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileMetaValueInvoker, Zendenix.MobileSdk.Android")] get;
		}

		/// <summary>
		/// Signature ()Ljava/lang/Long; returns a boxed Java Long, exposed as Java.Lang.Long rather
		/// than C# long, so a Java null stays a null reference instead of becoming a number.
		/// </summary>
		global::Java.Lang.Long LongValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFileMetaValue']/method[@name='getLongValue' and count(parameter)=0]"
			[Register ("getLongValue", "()Ljava/lang/Long;", "GetGetLongValueHandler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileMetaValueInvoker, Zendenix.MobileSdk.Android")] get;
		}

		string StringValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFileMetaValue']/method[@name='getStringValue' and count(parameter)=0]"
			[Register ("getStringValue", "()Ljava/lang/String;", "GetGetStringValueHandler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileMetaValueInvoker, Zendenix.MobileSdk.Android")] get;
		}

		global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileMetaValueType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFileMetaValue']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/zendenix/mobile/sdk/api/types/NeonFileMetaValueType;", "GetGetTypeHandler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileMetaValueInvoker, Zendenix.MobileSdk.Android")] get;
		}

	}
}
