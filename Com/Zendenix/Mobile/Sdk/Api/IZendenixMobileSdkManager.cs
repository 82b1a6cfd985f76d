/*
 * Describes a Java SDK manager object as a C# interface, so managed code can call it through the
 * Android runtime bridge. Its methods start the SDK, register and synchronize with a backend, add,
 * remove and activate Neon files, switch RfInterface values, send Lc messages and passwords to a
 * reader, and add or remove listeners such as IBackendEventListener and ILcMessageEventListener.
 * Each member carries a Register attribute with the exact Java method name and JNI signature, so a
 * managed call becomes a call on the Java peer behind IJavaObject. Android.Runtime supplies that
 * attribute.
 */
using Android.Runtime;

namespace Com.Zendenix.Mobile.Sdk.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']"
	[Register ("com/zendenix/mobile/sdk/api/IZendenixMobileSdkManager", "", "Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker")]
	public interface IZendenixMobileSdkManager : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='connectToReader' and count(parameter)=2 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.ReaderFoundReport'] and parameter[2][@type='int']]"
		[Register ("connectToReader", "(Lcom/zendenix/mobile/sdk/api/types/ReaderFoundReport;I)V", "GetConnectToReader_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_IHandler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void ConnectToReader (global::Com.Zendenix.Mobile.Sdk.Api.Types.IReaderFoundReport p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='getAllNeonFilesWithState' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.NeonFileState']]"
		[Register ("getAllNeonFilesWithState", "(Lcom/zendenix/mobile/sdk/api/types/NeonFileState;)Ljava/util/List;", "GetGetAllNeonFilesWithState_Lcom_zendenix_mobile_sdk_api_types_NeonFileState_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		global::System.Collections.Generic.IList<global::Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile> GetAllNeonFilesWithState (global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='handlePushMessage' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("handlePushMessage", "(Ljava/lang/Object;)V", "GetHandlePushMessage_Ljava_lang_Object_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void HandlePushMessage (global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='initiateRegistrationWithBackend' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zendenix.mobile.sdk.api.types.LcConfirmationMethod']]"
		[Register ("initiateRegistrationWithBackend", "(Ljava/lang/String;Lcom/zendenix/mobile/sdk/api/types/LcConfirmationMethod;)V", "GetInitiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void InitiateRegistrationWithBackend (string? p0, global::Com.Zendenix.Mobile.Sdk.Api.Types.LcConfirmationMethod p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='initiateRegistrationWithBackend' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zendenix.mobile.sdk.api.types.LcConfirmationMethod'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.zendenix.mobile.sdk.api.types.PushType']]"
		[Register ("initiateRegistrationWithBackend", "(Ljava/lang/String;Lcom/zendenix/mobile/sdk/api/types/LcConfirmationMethod;Ljava/lang/String;Lcom/zendenix/mobile/sdk/api/types/PushType;)V", "GetInitiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void InitiateRegistrationWithBackend (string? p0, global::Com.Zendenix.Mobile.Sdk.Api.Types.LcConfirmationMethod p1, string? p2, global::Com.Zendenix.Mobile.Sdk.Api.Types.PushType p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='isNeonFileDefaultActive' and count(parameter)=2 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.NeonFile'] and parameter[2][@type='com.zendenix.mobile.sdk.api.types.NeonFileDefaultMode']]"
		[Register ("isNeonFileDefaultActive", "(Lcom/zendenix/mobile/sdk/api/types/NeonFile;Lcom/zendenix/mobile/sdk/api/types/NeonFileDefaultMode;)Z", "GetIsNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		bool IsNeonFileDefaultActive (global::Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile p0, global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileDefaultMode p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='isRfInterfaceActive' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.RfInterface']]"
		[Register ("isRfInterfaceActive", "(Lcom/zendenix/mobile/sdk/api/types/RfInterface;)Z", "GetIsRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		bool IsRfInterfaceActive (global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='isRfInterfaceHardwareEnabled' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.RfInterface']]"
		[Register ("isRfInterfaceHardwareEnabled", "(Lcom/zendenix/mobile/sdk/api/types/RfInterface;)Z", "GetIsRfInterfaceHardwareEnabled_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		bool IsRfInterfaceHardwareEnabled (global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='isRfInterfaceHardwareSupported' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.RfInterface']]"
		[Register ("isRfInterfaceHardwareSupported", "(Lcom/zendenix/mobile/sdk/api/types/RfInterface;)Z", "GetIsRfInterfaceHardwareSupported_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		bool IsRfInterfaceHardwareSupported (global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='registerForBackendEvents' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.listener.BackendEventListener']]"
		[Register ("registerForBackendEvents", "(Lcom/zendenix/mobile/sdk/api/listener/BackendEventListener;)V", "GetRegisterForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void RegisterForBackendEvents (global::Com.Zendenix.Mobile.Sdk.Api.Listener.IBackendEventListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='registerForLcMessageEvents' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.listener.LcMessageEventListener']]"
		[Register ("registerForLcMessageEvents", "(Lcom/zendenix/mobile/sdk/api/listener/LcMessageEventListener;)V", "GetRegisterForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void RegisterForLcMessageEvents (global::Com.Zendenix.Mobile.Sdk.Api.Listener.ILcMessageEventListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='registerForNeonFileEvents' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.listener.NeonFileEventListener']]"
		[Register ("registerForNeonFileEvents", "(Lcom/zendenix/mobile/sdk/api/listener/NeonFileEventListener;)V", "GetRegisterForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void RegisterForNeonFileEvents (global::Com.Zendenix.Mobile.Sdk.Api.Listener.INeonFileEventListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='registerForReaderEvents' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.listener.ReaderEventListener']]"
		[Register ("registerForReaderEvents", "(Lcom/zendenix/mobile/sdk/api/listener/ReaderEventListener;)V", "GetRegisterForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void RegisterForReaderEvents (global::Com.Zendenix.Mobile.Sdk.Api.Listener.IReaderEventListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='registerForSdkEvents' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.listener.SdkEventListener']]"
		[Register ("registerForSdkEvents", "(Lcom/zendenix/mobile/sdk/api/listener/SdkEventListener;)V", "GetRegisterForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void RegisterForSdkEvents (global::Com.Zendenix.Mobile.Sdk.Api.Listener.ISdkEventListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='registerWithBackend' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("registerWithBackend", "(Ljava/lang/String;)V", "GetRegisterWithBackend_Ljava_lang_String_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void RegisterWithBackend (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='requestAddNeonFile' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.NeonFile']]"
		[Register ("requestAddNeonFile", "(Lcom/zendenix/mobile/sdk/api/types/NeonFile;)V", "GetRequestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void RequestAddNeonFile (global::Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='requestAddNeonFile' and count(parameter)=2 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.NeonFile'] and parameter[2][@type='java.util.List&lt;com.zendenix.mobile.sdk.api.types.NeonFileParameter&gt;']]"
		[Register ("requestAddNeonFile", "(Lcom/zendenix/mobile/sdk/api/types/NeonFile;Ljava/util/List;)V", "GetRequestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Ljava_util_List_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void RequestAddNeonFile (global::Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile p0, global::System.Collections.Generic.IList<global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileParameter>? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='requestRemoveNeonFile' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.NeonFile']]"
		[Register ("requestRemoveNeonFile", "(Lcom/zendenix/mobile/sdk/api/types/NeonFile;)V", "GetRequestRemoveNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void RequestRemoveNeonFile (global::Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='sendLcMessageToBackendMobileApp' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("sendLcMessageToBackendMobileApp", "([B)V", "GetSendLcMessageToBackendMobileApp_arrayBHandler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void SendLcMessageToBackendMobileApp (byte[]? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='sendLcMessageToBackendProject' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.zendenix.mobile.sdk.api.types.NeonFile']]"
		[Register ("sendLcMessageToBackendProject", "([BLcom/zendenix/mobile/sdk/api/types/NeonFile;)V", "GetSendLcMessageToBackendProject_arrayBLcom_zendenix_mobile_sdk_api_types_NeonFile_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void SendLcMessageToBackendProject (byte[]? p0, global::Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='sendLcMessageToReader' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='com.zendenix.mobile.sdk.api.types.LcMessageMode'] and parameter[3][@type='com.zendenix.mobile.sdk.api.types.RfInterface']]"
		[Register ("sendLcMessageToReader", "([BLcom/zendenix/mobile/sdk/api/types/LcMessageMode;Lcom/zendenix/mobile/sdk/api/types/RfInterface;)V", "GetSendLcMessageToReader_arrayBLcom_zendenix_mobile_sdk_api_types_LcMessageMode_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void SendLcMessageToReader (byte[] p0, global::Com.Zendenix.Mobile.Sdk.Api.Types.LcMessageMode p1, global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='sendPasswordToReader' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.zendenix.mobile.sdk.api.types.RfInterface']]"
		[Register ("sendPasswordToReader", "([BLcom/zendenix/mobile/sdk/api/types/RfInterface;)V", "GetSendPasswordToReader_arrayBLcom_zendenix_mobile_sdk_api_types_RfInterface_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void SendPasswordToReader (byte[] p0, global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='setNeonFileActive' and count(parameter)=2 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.NeonFile'] and parameter[2][@type='boolean']]"
		[Register ("setNeonFileActive", "(Lcom/zendenix/mobile/sdk/api/types/NeonFile;Z)V", "GetSetNeonFileActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_ZHandler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void SetNeonFileActive (global::Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile? p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='setNeonFileDefaultActive' and count(parameter)=3 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.NeonFile'] and parameter[2][@type='com.zendenix.mobile.sdk.api.types.NeonFileDefaultMode'] and parameter[3][@type='boolean']]"
		[Register ("setNeonFileDefaultActive", "(Lcom/zendenix/mobile/sdk/api/types/NeonFile;Lcom/zendenix/mobile/sdk/api/types/NeonFileDefaultMode;Z)V", "GetSetNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_ZHandler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void SetNeonFileDefaultActive (global::Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile p0, global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileDefaultMode p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='setPushToken' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zendenix.mobile.sdk.api.types.PushType']]"
		[Register ("setPushToken", "(Ljava/lang/String;Lcom/zendenix/mobile/sdk/api/types/PushType;)V", "GetSetPushToken_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void SetPushToken (string p0, global::Com.Zendenix.Mobile.Sdk.Api.Types.PushType p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='setRfInterfaceActive' and count(parameter)=2 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.RfInterface'] and parameter[2][@type='boolean']]"
		[Register ("setRfInterfaceActive", "(Lcom/zendenix/mobile/sdk/api/types/RfInterface;Z)V", "GetSetRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ZHandler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void SetRfInterfaceActive (global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='start' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("start", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetStart_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void Start (long p0, string? p1, string? p2, string? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='synchronizeWithBackend' and count(parameter)=0]"
		[Register ("synchronizeWithBackend", "()V", "GetSynchronizeWithBackendHandler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void SynchronizeWithBackend ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='unregisterAnyEvents' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.listener.BaseEventListener']]"
		[Register ("unregisterAnyEvents", "(Lcom/zendenix/mobile/sdk/api/listener/BaseEventListener;)V", "GetUnregisterAnyEvents_Lcom_zendenix_mobile_sdk_api_listener_BaseEventListener_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void UnregisterAnyEvents (global::Com.Zendenix.Mobile.Sdk.Api.Listener.IBaseEventListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='unregisterForBackendEvents' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.listener.BackendEventListener']]"
		[Register ("unregisterForBackendEvents", "(Lcom/zendenix/mobile/sdk/api/listener/BackendEventListener;)V", "GetUnregisterForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void UnregisterForBackendEvents (global::Com.Zendenix.Mobile.Sdk.Api.Listener.IBackendEventListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='unregisterForLcMessageEvents' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.listener.LcMessageEventListener']]"
		[Register ("unregisterForLcMessageEvents", "(Lcom/zendenix/mobile/sdk/api/listener/LcMessageEventListener;)V", "GetUnregisterForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void UnregisterForLcMessageEvents (global::Com.Zendenix.Mobile.Sdk.Api.Listener.ILcMessageEventListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='unregisterForNeonFileEvents' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.listener.NeonFileEventListener']]"
		[Register ("unregisterForNeonFileEvents", "(Lcom/zendenix/mobile/sdk/api/listener/NeonFileEventListener;)V", "GetUnregisterForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void UnregisterForNeonFileEvents (global::Com.Zendenix.Mobile.Sdk.Api.Listener.INeonFileEventListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='unregisterForReaderEvents' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.listener.ReaderEventListener']]"
		[Register ("unregisterForReaderEvents", "(Lcom/zendenix/mobile/sdk/api/listener/ReaderEventListener;)V", "GetUnregisterForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void UnregisterForReaderEvents (global::Com.Zendenix.Mobile.Sdk.Api.Listener.IReaderEventListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='unregisterForSdkEvents' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.listener.SdkEventListener']]"
		[Register ("unregisterForSdkEvents", "(Lcom/zendenix/mobile/sdk/api/listener/SdkEventListener;)V", "GetUnregisterForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_Handler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void UnregisterForSdkEvents (global::Com.Zendenix.Mobile.Sdk.Api.Listener.ISdkEventListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/method[@name='unregisterWithBackend' and count(parameter)=0]"
		[Register ("unregisterWithBackend", "()V", "GetUnregisterWithBackendHandler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")]
		void UnregisterWithBackend ();

		// Metadata.xml XPath property reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/property[@name='allNeonFiles']"
		global::System.Collections.Generic.IList<global::Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile>? AllNeonFiles {
			// The getter binds to the Java method getAllNeonFiles. Its JNI signature,
			// ()Ljava/util/List;, takes no arguments and returns a java.util.List, which the
			// binding presents as an IList of INeonFile. GetAllNeonFilesWithState takes a
			// NeonFileState and is declared non-nullable, but this list is declared nullable, so
			// callers must check for null before iterating. Only a get accessor is registered, so
			// the list cannot be replaced through this property. The third Register string gives a
			// handler method, the invoker type and the assembly. If any of these is renamed, the
			// runtime cannot find the handler when a managed class implements the interface.
			[Register ("getAllNeonFiles", "()Ljava/util/List;", "GetGetAllNeonFilesHandler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")] get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/property[@name='certificatePinningActive']"
		bool CertificatePinningActive {
			// Reads the flag through isCertificatePinningActive. The signature ()Z means no
			// arguments and a JNI boolean result, which maps to C# bool. The metadata property is
			// certificatePinningActive, so the C# name has no Is prefix, unlike
			// IsRegisteredToBackend. The Register string, not the property name, decides which
			// Java method is called, so renaming the property in C# leaves the binding intact, but
			// editing the string does not. The getter and setter are registered separately, and
			// each has its own handler name on IZendenixMobileSdkManagerInvoker.
			[Register ("isCertificatePinningActive", "()Z", "GetIsCertificatePinningActiveHandler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")] get;
			// Writes the flag through setCertificatePinningActive. The signature (Z)V takes one
			// JNI boolean and returns void, so assigning true or false makes one call on the Java
			// peer with that value and returns nothing. The setter therefore cannot report whether
			// the change held, and reading the getter again is the only way to see what the Java
			// object now reports. The handler name GetSetCertificatePinningActive_ZHandler encodes
			// the Z argument. It must match a method on the invoker type, or Java cannot reach a
			// managed implementation of this setter.
			[Register ("setCertificatePinningActive", "(Z)V", "GetSetCertificatePinningActive_ZHandler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")] set;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/property[@name='lcProjectAddressingModeActive']"
		bool LcProjectAddressingModeActive {
			// Follows the same pattern as CertificatePinningActive.
			// isLcProjectAddressingModeActive, with signature ()Z, returns a bool and takes no
			// arguments. The interface stores no value of its own, so whatever the implementing
			// Java object returns on each access is the value callers see. The C# name comes from
			// the metadata property lcProjectAddressingModeActive, with its first letter raised
			// and no Is prefix added.
			[Register ("isLcProjectAddressingModeActive", "()Z", "GetIsLcProjectAddressingModeActiveHandler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")] get;
			// setLcProjectAddressingModeActive, with signature (Z)V, passes the assigned bool to
			// Java and returns void. As with the other bool setters, there is no result to check,
			// and an exception thrown on the Java side is the only failure signal a caller could
			// see. Getter and setter use two distinct Java names and two distinct handler strings.
			// Changing only one of them would leave the property reading through one Java method
			// and writing through a mismatched one.
			[Register ("setLcProjectAddressingModeActive", "(Z)V", "GetSetLcProjectAddressingModeActive_ZHandler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")] set;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/property[@name='currentSecurityCategory']"
		global::Com.Zendenix.Mobile.Sdk.Api.Types.SecurityCategory? CurrentSecurityCategory {
			// The getter binds to getCurrentSecurityCategory and returns the Java type
			// com/zendenix/mobile/sdk/api/types/SecurityCategory. The property is declared
			// nullable, so a null result has to be handled by the caller.
			[Register ("getCurrentSecurityCategory", "()Lcom/zendenix/mobile/sdk/api/types/SecurityCategory;", "GetGetCurrentSecurityCategoryHandler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")] get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/property[@name='numberOfLcMessagesToBackend']"
		int NumberOfLcMessagesToBackend {
			// Binds to getNumberOfLcMessagesToBackend with signature ()I. It takes no arguments
			// and returns a 32-bit Java int as a C# int, so the value always fits int's range and
			// never needs a wider type. Only a getter is registered, so callers can read the count
			// but cannot reset or change it through this interface.
			// SendLcMessageToBackendMobileApp and SendLcMessageToBackendProject are the two
			// methods here that take byte arrays bound for the backend.
			[Register ("getNumberOfLcMessagesToBackend", "()I", "GetGetNumberOfLcMessagesToBackendHandler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")] get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/property[@name='registeredToBackend']"
		bool IsRegisteredToBackend {
			// The metadata property is named registeredToBackend, but the C# name adds an Is
			// prefix. The Register attribute keeps the Java getter name isRegisteredToBackend with
			// signature ()Z, a no-argument boolean getter. No setter is bound, so this state can
			// only be observed here. RegisterWithBackend, both InitiateRegistrationWithBackend
			// overloads and UnregisterWithBackend are the methods this interface offers for
			// registration. IBackendEventListener declares callbacks such as
			// BackendRegistrationFinishedEvent and BackendUnregisteredEvent, each of which
			// receives an ISdkStatus.
			[Register ("isRegisteredToBackend", "()Z", "GetIsRegisteredToBackendHandler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")] get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/property[@name='started']"
		bool IsStarted {
			// Binds to isStarted with signature ()Z. The C# name IsStarted comes from the metadata
			// property started. The property is read-only. Start is the method with the matching
			// name, and its JNI signature
			// (JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V takes a Java long, shown
			// by J and mapped to C# long, followed by three strings that are nullable on the C#
			// side, and returns void. Because Start returns nothing, this getter is the only
			// member shown that reports the started state.
			[Register ("isStarted", "()Z", "GetIsStartedHandler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")] get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/interface[@name='IZendenixMobileSdkManager']/property[@name='version']"
		string? Version {
			// Binds to getVersion, whose signature ()Ljava/lang/String; returns a java.lang.String
			// that the bridge converts to a C# string. The property is declared string?, so a null
			// from Java arrives as null, and callers should not assume any text is present. Only a
			// getter is registered, so the version can be read but not set through this interface.
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler:Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManagerInvoker, Zendenix.MobileSdk.Android")] get;
		}
	}
}
