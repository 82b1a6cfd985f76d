using Android.Runtime;
using Java.Interop;
using Com.Zendenix.Mobile.Sdk.Api.Types;

namespace Com.Zendenix.Mobile.Sdk.Api.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='SdkEventListener']"
	[Register ("com/zendenix/mobile/sdk/api/listener/SdkEventListener", "", "Com.Zendenix.Mobile.Sdk.Api.Listener.ISdkEventListenerInvoker")]
	public interface ISdkEventListener : global::Com.Zendenix.Mobile.Sdk.Api.Listener.IBaseEventListener {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='SdkEventListener']/method[@name='rfInterfaceActivatedEvent' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='com.zendenix.mobile.sdk.api.types.AddressingMode'] and parameter[3][@type='com.zendenix.mobile.sdk.api.types.RfInterface']]"
		[Register ("rfInterfaceActivatedEvent", "(JLcom/zendenix/mobile/sdk/api/types/AddressingMode;Lcom/zendenix/mobile/sdk/api/types/RfInterface;)V", "GetRfInterfaceActivatedEvent_JLcom_zendenix_mobile_sdk_api_types_AddressingMode_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler:Com.Zendenix.Mobile.Sdk.Api.Listener.ISdkEventListenerInvoker, Zendenix.MobileSdk.Android")]
		void RfInterfaceActivatedEvent (long p0, global::Com.Zendenix.Mobile.Sdk.Api.Types.AddressingMode p1, global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='SdkEventListener']/method[@name='rfInterfaceChangeEvent' and count(parameter)=2 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.RfInterface'] and parameter[2][@type='com.zendenix.mobile.sdk.api.types.RfInterfaceState']]"
		[Register ("rfInterfaceChangeEvent", "(Lcom/zendenix/mobile/sdk/api/types/RfInterface;Lcom/zendenix/mobile/sdk/api/types/RfInterfaceState;)V", "GetRfInterfaceChangeEvent_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Lcom_zendenix_mobile_sdk_api_types_RfInterfaceState_Handler:Com.Zendenix.Mobile.Sdk.Api.Listener.ISdkEventListenerInvoker, Zendenix.MobileSdk.Android")]
		void RfInterfaceChangeEvent (global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p0, global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterfaceState p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='SdkEventListener']/method[@name='rfInterfaceDeactivatedEvent' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='com.zendenix.mobile.sdk.api.types.AddressingMode'] and parameter[3][@type='com.zendenix.mobile.sdk.api.types.RfInterface']]"
		[Register ("rfInterfaceDeactivatedEvent", "(JLcom/zendenix/mobile/sdk/api/types/AddressingMode;Lcom/zendenix/mobile/sdk/api/types/RfInterface;)V", "GetRfInterfaceDeactivatedEvent_JLcom_zendenix_mobile_sdk_api_types_AddressingMode_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler:Com.Zendenix.Mobile.Sdk.Api.Listener.ISdkEventListenerInvoker, Zendenix.MobileSdk.Android")]
		void RfInterfaceDeactivatedEvent (long p0, global::Com.Zendenix.Mobile.Sdk.Api.Types.AddressingMode p1, global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p2);

	}
}
