using Android.Runtime;

namespace Com.Zendenix.Mobile.Sdk.Api.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='BackendEventListener']"
	[Register ("com/zendenix/mobile/sdk/api/listener/BackendEventListener", "", "Com.Zendenix.Mobile.Sdk.Api.Listener.IBackendEventListenerInvoker")]
	public interface IBackendEventListener : global::Com.Zendenix.Mobile.Sdk.Api.Listener.IBaseEventListener
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='BackendEventListener']/method[@name='backendRegistrationFinishedEvent' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.SdkStatus']]"
		[Register ("backendRegistrationFinishedEvent", "(Lcom/zendenix/mobile/sdk/api/types/SdkStatus;)V", "GetBackendRegistrationFinishedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Handler:Com.Zendenix.Mobile.Sdk.Api.Listener.IBackendEventListenerInvoker, Zendenix.MobileSdk.Android")]
		void BackendRegistrationFinishedEvent (global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='BackendEventListener']/method[@name='backendRegistrationInitializedEvent' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.SdkStatus']]"
		[Register ("backendRegistrationInitializedEvent", "(Lcom/zendenix/mobile/sdk/api/types/SdkStatus;)V", "GetBackendRegistrationInitializedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Handler:Com.Zendenix.Mobile.Sdk.Api.Listener.IBackendEventListenerInvoker, Zendenix.MobileSdk.Android")]
		void BackendRegistrationInitializedEvent (global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='BackendEventListener']/method[@name='backendSynchronizeDoneEvent' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.SdkStatus']]"
		[Register ("backendSynchronizeDoneEvent", "(Lcom/zendenix/mobile/sdk/api/types/SdkStatus;)V", "GetBackendSynchronizeDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Handler:Com.Zendenix.Mobile.Sdk.Api.Listener.IBackendEventListenerInvoker, Zendenix.MobileSdk.Android")]
		void BackendSynchronizeDoneEvent (global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='BackendEventListener']/method[@name='backendSynchronizeStartEvent' and count(parameter)=0]"
		[Register ("backendSynchronizeStartEvent", "()V", "GetBackendSynchronizeStartEventHandler:Com.Zendenix.Mobile.Sdk.Api.Listener.IBackendEventListenerInvoker, Zendenix.MobileSdk.Android")]
		void BackendSynchronizeStartEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='BackendEventListener']/method[@name='backendUnregisteredEvent' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.SdkStatus']]"
		[Register ("backendUnregisteredEvent", "(Lcom/zendenix/mobile/sdk/api/types/SdkStatus;)V", "GetBackendUnregisteredEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Handler:Com.Zendenix.Mobile.Sdk.Api.Listener.IBackendEventListenerInvoker, Zendenix.MobileSdk.Android")]
		void BackendUnregisteredEvent (global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus p0);
	}
}
