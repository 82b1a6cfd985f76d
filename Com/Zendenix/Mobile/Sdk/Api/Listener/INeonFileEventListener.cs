using Android.Runtime;
using Java.Interop;
using Com.Zendenix.Mobile.Sdk.Api.Types;

namespace Com.Zendenix.Mobile.Sdk.Api.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='NeonFileEventListener']"
	[Register ("com/zendenix/mobile/sdk/api/listener/NeonFileEventListener", "", "Com.Zendenix.Mobile.Sdk.Api.Listener.INeonFileEventListenerInvoker")]
	public interface INeonFileEventListener : global::Com.Zendenix.Mobile.Sdk.Api.Listener.IBaseEventListener {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='NeonFileEventListener']/method[@name='backendNeonFileChangedEvent' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.NeonFile']]"
		[Register ("backendNeonFileChangedEvent", "(Lcom/zendenix/mobile/sdk/api/types/NeonFile;)V", "GetBackendNeonFileChangedEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Handler:Com.Zendenix.Mobile.Sdk.Api.Listener.INeonFileEventListenerInvoker, Zendenix.MobileSdk.Android")]
		void BackendNeonFileChangedEvent (global::Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='NeonFileEventListener']/method[@name='backendRequestAddNeonFileDoneEvent' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.SdkStatus']]"
		[Register ("backendRequestAddNeonFileDoneEvent", "(Lcom/zendenix/mobile/sdk/api/types/SdkStatus;)V", "GetBackendRequestAddNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Handler:Com.Zendenix.Mobile.Sdk.Api.Listener.INeonFileEventListenerInvoker, Zendenix.MobileSdk.Android")]
		void BackendRequestAddNeonFileDoneEvent (global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='NeonFileEventListener']/method[@name='backendRequestRemoveNeonFileDoneEvent' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.SdkStatus']]"
		[Register ("backendRequestRemoveNeonFileDoneEvent", "(Lcom/zendenix/mobile/sdk/api/types/SdkStatus;)V", "GetBackendRequestRemoveNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Handler:Com.Zendenix.Mobile.Sdk.Api.Listener.INeonFileEventListenerInvoker, Zendenix.MobileSdk.Android")]
		void BackendRequestRemoveNeonFileDoneEvent (global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='NeonFileEventListener']/method[@name='readerReadNeonFileEvent' and count(parameter)=2 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.NeonFile'] and parameter[2][@type='com.zendenix.mobile.sdk.api.types.RfInterface']]"
		[Register ("readerReadNeonFileEvent", "(Lcom/zendenix/mobile/sdk/api/types/NeonFile;Lcom/zendenix/mobile/sdk/api/types/RfInterface;)V", "GetReaderReadNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler:Com.Zendenix.Mobile.Sdk.Api.Listener.INeonFileEventListenerInvoker, Zendenix.MobileSdk.Android")]
		void ReaderReadNeonFileEvent (global::Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile p0, global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='NeonFileEventListener']/method[@name='readerReadNeonSubFileEvent' and count(parameter)=3 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.NeonSubFile'] and parameter[2][@type='com.zendenix.mobile.sdk.api.types.NeonFile'] and parameter[3][@type='com.zendenix.mobile.sdk.api.types.RfInterface']]"
		[Register ("readerReadNeonSubFileEvent", "(Lcom/zendenix/mobile/sdk/api/types/NeonSubFile;Lcom/zendenix/mobile/sdk/api/types/NeonFile;Lcom/zendenix/mobile/sdk/api/types/RfInterface;)V", "GetReaderReadNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler:Com.Zendenix.Mobile.Sdk.Api.Listener.INeonFileEventListenerInvoker, Zendenix.MobileSdk.Android")]
		void ReaderReadNeonSubFileEvent (global::Com.Zendenix.Mobile.Sdk.Api.Types.INeonSubFile p0, global::Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile p1, global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='NeonFileEventListener']/method[@name='readerWriteNeonFileEvent' and count(parameter)=2 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.NeonFile'] and parameter[2][@type='com.zendenix.mobile.sdk.api.types.RfInterface']]"
		[Register ("readerWriteNeonFileEvent", "(Lcom/zendenix/mobile/sdk/api/types/NeonFile;Lcom/zendenix/mobile/sdk/api/types/RfInterface;)V", "GetReaderWriteNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler:Com.Zendenix.Mobile.Sdk.Api.Listener.INeonFileEventListenerInvoker, Zendenix.MobileSdk.Android")]
		void ReaderWriteNeonFileEvent (global::Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile p0, global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='NeonFileEventListener']/method[@name='readerWriteNeonSubFileEvent' and count(parameter)=3 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.NeonSubFile'] and parameter[2][@type='com.zendenix.mobile.sdk.api.types.NeonFile'] and parameter[3][@type='com.zendenix.mobile.sdk.api.types.RfInterface']]"
		[Register ("readerWriteNeonSubFileEvent", "(Lcom/zendenix/mobile/sdk/api/types/NeonSubFile;Lcom/zendenix/mobile/sdk/api/types/NeonFile;Lcom/zendenix/mobile/sdk/api/types/RfInterface;)V", "GetReaderWriteNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler:Com.Zendenix.Mobile.Sdk.Api.Listener.INeonFileEventListenerInvoker, Zendenix.MobileSdk.Android")]
		void ReaderWriteNeonSubFileEvent (global::Com.Zendenix.Mobile.Sdk.Api.Types.INeonSubFile p0, global::Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile p1, global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p2);

	}
}
