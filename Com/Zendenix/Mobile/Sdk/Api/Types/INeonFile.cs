/*
 * Describes a file object that lives on the Java side and is read through JNI. Every getter and
 * method carries a Register attribute giving the Java method name, its JNI signature and the
 * handler on the invoker type that dispatches the call. The members only read state: ids,
 * presentation strings, activation and default flags, the radio interfaces the file is active on,
 * and a string-keyed metadata map. Metadata can be read whole through MetaData, or one key at a
 * time through the typed lookup methods, which take the key as their single string argument.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Zendenix.Mobile.Sdk.Api.Types
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFile']"
	[Register ("com/zendenix/mobile/sdk/api/types/NeonFile", "", "Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileInvoker")]
	public interface INeonFile : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The Java method returns a raw java.util.List (signature ()Ljava/util/List;), which the
		/// binding exposes as an IList of RfInterface; the element type is not carried in the JNI
		/// signature, only in this declared type.
		/// </summary>
		global::System.Collections.Generic.IList<global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface> ActiveRfInterfaces {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFile']/method[@name='getActiveRfInterfaces' and count(parameter)=0]"
			[Register ("getActiveRfInterfaces", "()Ljava/util/List;", "GetGetActiveRfInterfacesHandler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileInvoker, Zendenix.MobileSdk.Android")] get;
		}

		/// <summary>
		/// Description, DisplayName, FileDefinitionName and IconData all map to Java methods with
		/// signature ()Ljava/lang/String;, so each arrives as a .NET string, and a Java null comes
		/// back as a null reference.
		/// </summary>
		string Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFile']/method[@name='getDescription' and count(parameter)=0]"
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileInvoker, Zendenix.MobileSdk.Android")] get;
		}

		/// <summary>
		/// Each property read is its own call into Java, so a caller that uses a value several
		/// times may want to read it once into a local.
		/// </summary>
		string DisplayName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFile']/method[@name='getDisplayName' and count(parameter)=0]"
			[Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileInvoker, Zendenix.MobileSdk.Android")] get;
		}

		/// <summary>
		/// Reading this name and the separate HasFileDefinitionName flag takes two JNI calls.
		/// </summary>
		string FileDefinitionName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFile']/method[@name='getFileDefinitionName' and count(parameter)=0]"
			[Register ("getFileDefinitionName", "()Ljava/lang/String;", "GetGetFileDefinitionNameHandler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileInvoker, Zendenix.MobileSdk.Android")] get;
		}

		/// <summary>
		/// The Java method returns an object of type NeonFileState (the L...; form in the
		/// signature), surfaced here as the .NET NeonFileState type.
		/// </summary>
		global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState FileState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFile']/method[@name='getFileState' and count(parameter)=0]"
			[Register ("getFileState", "()Lcom/zendenix/mobile/sdk/api/types/NeonFileState;", "GetGetFileStateHandler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileInvoker, Zendenix.MobileSdk.Android")] get;
		}

		/// <summary>
		/// The has-getters use signature ()Z, a Java boolean mapped to bool; HasFileDefinitionName
		/// and HasFileId are separate calls from FileDefinitionName and GetFileId, so testing one
		/// does not read the other.
		/// </summary>
		bool HasFileDefinitionName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFile']/method[@name='hasFileDefinitionName' and count(parameter)=0]"
			[Register ("hasFileDefinitionName", "()Z", "GetHasFileDefinitionNameHandler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileInvoker, Zendenix.MobileSdk.Android")] get;
		}

		/// <summary>
		/// Declared apart from GetFileId below, which returns the id as a byte array from a ()[B
		/// Java signature.
		/// </summary>
		bool HasFileId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFile']/method[@name='hasFileId' and count(parameter)=0]"
			[Register ("hasFileId", "()Z", "GetHasFileIdHandler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileInvoker, Zendenix.MobileSdk.Android")] get;
		}

		/// <summary>
		/// IconData is declared as a string, unlike the byte array from GetFileId, so any decoding
		/// of its content is left to the caller.
		/// </summary>
		string IconData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFile']/method[@name='getIconData' and count(parameter)=0]"
			[Register ("getIconData", "()Ljava/lang/String;", "GetGetIconDataHandler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileInvoker, Zendenix.MobileSdk.Android")] get;
		}

		/// <summary>
		/// IsActivated, IsLcProjectDefault and IsMobileAppDefault are independent Java boolean
		/// getters; nothing in this interface ties one flag to another.
		/// </summary>
		bool IsActivated {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFile']/method[@name='isActivated' and count(parameter)=0]"
			[Register ("isActivated", "()Z", "GetIsActivatedHandler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileInvoker, Zendenix.MobileSdk.Android")] get;
		}

		bool IsLcProjectDefault {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFile']/method[@name='isLcProjectDefault' and count(parameter)=0]"
			[Register ("isLcProjectDefault", "()Z", "GetIsLcProjectDefaultHandler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileInvoker, Zendenix.MobileSdk.Android")] get;
		}

		/// <summary>
		/// Like the other is-getters, this maps a ()Z Java boolean straight to bool, with no null
		/// state.
		/// </summary>
		bool IsMobileAppDefault {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFile']/method[@name='isMobileAppDefault' and count(parameter)=0]"
			[Register ("isMobileAppDefault", "()Z", "GetIsMobileAppDefaultHandler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileInvoker, Zendenix.MobileSdk.Android")] get;
		}

		/// <summary>
		/// Signature ()J is a 64-bit Java long, matching C# long, so no narrowing happens on the
		/// way across.
		/// </summary>
		long LcProjectId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFile']/method[@name='getLcProjectId' and count(parameter)=0]"
			[Register ("getLcProjectId", "()J", "GetGetLcProjectIdHandler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileInvoker, Zendenix.MobileSdk.Android")] get;
		}

		/// <summary>
		/// The Java method returns a java.util.Map, exposed as a dictionary from string key to
		/// INeonFileMetaValue; note that GetMetaDataLongValue below returns a primitive long
		/// ((Ljava/lang/String;)J), whereas INeonFileMetaValue.LongValue from this map is a boxed
		/// Java Long that can be null.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, global::Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileMetaValue> MetaData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFile']/method[@name='getMetaData' and count(parameter)=0]"
			[Register ("getMetaData", "()Ljava/util/Map;", "GetGetMetaDataHandler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileInvoker, Zendenix.MobileSdk.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFile']/method[@name='containsVcp' and count(parameter)=0]"
		[Register ("containsVcp", "()Z", "GetContainsVcpHandler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileInvoker, Zendenix.MobileSdk.Android")]
		bool ContainsVcp ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFile']/method[@name='getFileId' and count(parameter)=0]"
		[Register ("getFileId", "()[B", "GetGetFileIdHandler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileInvoker, Zendenix.MobileSdk.Android")]
		byte[] GetFileId ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFile']/method[@name='getMetaDataBase64BinaryValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMetaDataBase64BinaryValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetMetaDataBase64BinaryValue_Ljava_lang_String_Handler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileInvoker, Zendenix.MobileSdk.Android")]
		string GetMetaDataBase64BinaryValue (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFile']/method[@name='getMetaDataLongValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMetaDataLongValue", "(Ljava/lang/String;)J", "GetGetMetaDataLongValue_Ljava_lang_String_Handler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileInvoker, Zendenix.MobileSdk.Android")]
		long GetMetaDataLongValue (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFile']/method[@name='getMetaDataStringValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMetaDataStringValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetMetaDataStringValue_Ljava_lang_String_Handler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileInvoker, Zendenix.MobileSdk.Android")]
		string GetMetaDataStringValue (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFile']/method[@name='getMetaDataType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMetaDataType", "(Ljava/lang/String;)Lcom/zendenix/mobile/sdk/api/types/NeonFileMetaValueType;", "GetGetMetaDataType_Ljava_lang_String_Handler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileInvoker, Zendenix.MobileSdk.Android")]
		global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileMetaValueType GetMetaDataType (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonFile']/method[@name='hasMetaDataValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasMetaDataValue", "(Ljava/lang/String;)Z", "GetHasMetaDataValue_Ljava_lang_String_Handler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonFileInvoker, Zendenix.MobileSdk.Android")]
		bool HasMetaDataValue (string p0);

	}
}
