using Android.Runtime;

namespace Com.Zendenix.Mobile.Sdk.Api.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='LcMessageEventListener']"
	[Register ("com/zendenix/mobile/sdk/api/listener/LcMessageEventListener", "", "Com.Zendenix.Mobile.Sdk.Api.Listener.ILcMessageEventListenerInvoker")]
	public interface ILcMessageEventListener : global::Com.Zendenix.Mobile.Sdk.Api.Listener.IBaseEventListener
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='LcMessageEventListener']/method[@name='readerAddedLcMessageEvent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.zendenix.mobile.sdk.api.types.RfInterface']]"
		[Register ("readerAddedLcMessageEvent", "(ILcom/zendenix/mobile/sdk/api/types/RfInterface;)V", "GetReaderAddedLcMessageEvent_ILcom_zendenix_mobile_sdk_api_types_RfInterface_Handler:Com.Zendenix.Mobile.Sdk.Api.Listener.ILcMessageEventListenerInvoker, Zendenix.MobileSdk.Android")]
		void ReaderAddedLcMessageEvent (int p0, global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='LcMessageEventListener']/method[@name='readerLcMessageEvent' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='com.zendenix.mobile.sdk.api.types.LcMessageMode'] and parameter[3][@type='com.zendenix.mobile.sdk.api.types.RfInterface']]"
		[Register ("readerLcMessageEvent", "([BLcom/zendenix/mobile/sdk/api/types/LcMessageMode;Lcom/zendenix/mobile/sdk/api/types/RfInterface;)V", "GetReaderLcMessageEvent_arrayBLcom_zendenix_mobile_sdk_api_types_LcMessageMode_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler:Com.Zendenix.Mobile.Sdk.Api.Listener.ILcMessageEventListenerInvoker, Zendenix.MobileSdk.Android")]
		void ReaderLcMessageEvent (byte[] p0, global::Com.Zendenix.Mobile.Sdk.Api.Types.LcMessageMode p1, global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='LcMessageEventListener']/method[@name='readerLcMessagePollingEvent' and count(parameter)=2 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.LcMessageMode'] and parameter[2][@type='com.zendenix.mobile.sdk.api.types.RfInterface']]"
		[Register ("readerLcMessagePollingEvent", "(Lcom/zendenix/mobile/sdk/api/types/LcMessageMode;Lcom/zendenix/mobile/sdk/api/types/RfInterface;)V", "GetReaderLcMessagePollingEvent_Lcom_zendenix_mobile_sdk_api_types_LcMessageMode_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler:Com.Zendenix.Mobile.Sdk.Api.Listener.ILcMessageEventListenerInvoker, Zendenix.MobileSdk.Android")]
		void ReaderLcMessagePollingEvent (global::Com.Zendenix.Mobile.Sdk.Api.Types.LcMessageMode p0, global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='LcMessageEventListener']/method[@name='readerPasswordRequestEvent' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.zendenix.mobile.sdk.api.types.RfInterface']]"
		[Register ("readerPasswordRequestEvent", "([BLcom/zendenix/mobile/sdk/api/types/RfInterface;)V", "GetReaderPasswordRequestEvent_arrayBLcom_zendenix_mobile_sdk_api_types_RfInterface_Handler:Com.Zendenix.Mobile.Sdk.Api.Listener.ILcMessageEventListenerInvoker, Zendenix.MobileSdk.Android")]
		void ReaderPasswordRequestEvent (byte[] p0, global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p1);
	}
}
