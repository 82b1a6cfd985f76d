using Android.Runtime;
using Java.Interop;
using Com.Zendenix.Mobile.Sdk.Api.Types;

namespace Com.Zendenix.Mobile.Sdk.Api.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='ReaderEventListener']"
	[Register ("com/zendenix/mobile/sdk/api/listener/ReaderEventListener", "", "Com.Zendenix.Mobile.Sdk.Api.Listener.IReaderEventListenerInvoker")]
	public interface IReaderEventListener : global::Com.Zendenix.Mobile.Sdk.Api.Listener.IBaseEventListener {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='ReaderEventListener']/method[@name='readerConnectEvent' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='com.zendenix.mobile.sdk.api.types.AddressingMode'] and parameter[3][@type='int'] and parameter[4][@type='java.util.UUID'] and parameter[5][@type='com.zendenix.mobile.sdk.api.types.RfInterface']]"
		[Register ("readerConnectEvent", "(JLcom/zendenix/mobile/sdk/api/types/AddressingMode;ILjava/util/UUID;Lcom/zendenix/mobile/sdk/api/types/RfInterface;)V", "GetReaderConnectEvent_JLcom_zendenix_mobile_sdk_api_types_AddressingMode_ILjava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler:Com.Zendenix.Mobile.Sdk.Api.Listener.IReaderEventListenerInvoker, Zendenix.MobileSdk.Android")]
		void ReaderConnectEvent (long p0, global::Com.Zendenix.Mobile.Sdk.Api.Types.AddressingMode p1, int p2, global::Java.Util.UUID p3, global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='ReaderEventListener']/method[@name='readerConnectFailedEvent' and count(parameter)=3 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.SdkStatus'] and parameter[2][@type='java.util.UUID'] and parameter[3][@type='com.zendenix.mobile.sdk.api.types.RfInterface']]"
		[Register ("readerConnectFailedEvent", "(Lcom/zendenix/mobile/sdk/api/types/SdkStatus;Ljava/util/UUID;Lcom/zendenix/mobile/sdk/api/types/RfInterface;)V", "GetReaderConnectFailedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler:Com.Zendenix.Mobile.Sdk.Api.Listener.IReaderEventListenerInvoker, Zendenix.MobileSdk.Android")]
		void ReaderConnectFailedEvent (global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus p0, global::Java.Util.UUID p1, global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='ReaderEventListener']/method[@name='readerDisconnectEvent' and count(parameter)=2 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='com.zendenix.mobile.sdk.api.types.RfInterface']]"
		[Register ("readerDisconnectEvent", "(Ljava/util/UUID;Lcom/zendenix/mobile/sdk/api/types/RfInterface;)V", "GetReaderDisconnectEvent_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler:Com.Zendenix.Mobile.Sdk.Api.Listener.IReaderEventListenerInvoker, Zendenix.MobileSdk.Android")]
		void ReaderDisconnectEvent (global::Java.Util.UUID p0, global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='ReaderEventListener']/method[@name='readerReceivedReaderFoundReportEvent' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.ReaderFoundReport']]"
		[Register ("readerReceivedReaderFoundReportEvent", "(Lcom/zendenix/mobile/sdk/api/types/ReaderFoundReport;)V", "GetReaderReceivedReaderFoundReportEvent_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_Handler:Com.Zendenix.Mobile.Sdk.Api.Listener.IReaderEventListenerInvoker, Zendenix.MobileSdk.Android")]
		void ReaderReceivedReaderFoundReportEvent (global::Com.Zendenix.Mobile.Sdk.Api.Types.IReaderFoundReport p0);

	}
}
