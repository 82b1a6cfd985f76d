/*
 * Wraps a Java object that implements the backend event listener interface so managed code can
 * call it, and also lets Java call back into a managed implementation. Calls from managed code go
 * through the public methods: each looks up a JNI method ID on class_ref, which is the wrapped
 * object's own runtime class, caches it, and calls the Java method with its SdkStatus argument
 * packed as a JNI value. Calls from Java arrive at the static n_ methods, which the Get...Handler
 * methods wrap in delegates. Each n_ method resolves the managed peers of the Java receiver and
 * argument and calls the same interface method on the receiver. The constructor has to run
 * Validate and acquire class_ref before any public method is called, and Dispose releases that
 * reference.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Zendenix.Mobile.Sdk.Api.Listener {
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is emitted for this type, since it only
	/// wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/zendenix/mobile/sdk/api/listener/BackendEventListener", DoNotGenerateAcw=true)]
	internal class IBackendEventListenerInvoker : global::Java.Lang.Object, global::Com.Zendenix.Mobile.Sdk.Api.Listener.IBackendEventListener {
		/// <summary>
		/// Shared JNI lookup data for the interface type. java_class_ref reads the interface's
		/// class handle from it, and Validate tests instances against that handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zendenix/mobile/sdk/api/listener/BackendEventListener", typeof (IBackendEventListenerInvoker));

		static IntPtr java_class_ref {
			get {
				// This is the interface's class. It differs from the per-instance class_ref, which
				// is the concrete class of the wrapped object.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class captured in the constructor rather than the interface
			// class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, owned by this instance.
		/// The constructor sets it, every GetMethodID lookup uses it, and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides Java.Lang.Object.GetObject so that callers get the listener interface type back
		/// for a raw handle. transfer decides whether the returned wrapper takes over the handle's
		/// reference.
		/// </summary>
		public static new global::Com.Zendenix.Mobile.Sdk.Api.Listener.IBackendEventListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Listener.IBackendEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs in the base-initializer argument, before the base constructor stores the handle. A
		/// handle whose object does not implement the interface is therefore rejected before any
		/// wrapper owns it, and the error message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.zendenix.mobile.sdk.api.listener.BackendEventListener'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted only when non-zero and is then zeroed. A second Dispose
			// therefore skips the delete instead of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Runs after class_ref is released, so the wrapper's own handle is handled last.
			base.Dispose (disposing);
		}

		public IBackendEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which does not outlive the current JNI
			// frame. It is promoted to a global reference before being stored, and the local one
			// is deleted at once to free its slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created at most once and shared by all instances. The static field keeps the delegate
		/// reachable while Java may still call through it.
		/// </summary>
		static Delegate? cb_backendRegistrationFinishedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate used for Java-to-managed calls of
		/// backendRegistrationFinishedEvent. The cast to _JniMarshal_PPL_V fixes the shape: JNI
		/// environment pointer, receiver, one object reference, and a void return.
		/// </summary>
		static Delegate GetBackendRegistrationFinishedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Handler ()
		{
			if (cb_backendRegistrationFinishedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ == null)
				cb_backendRegistrationFinishedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BackendRegistrationFinishedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_);
			return cb_backendRegistrationFinishedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_;
		}

		/// <summary>
		/// Both handles are borrowed from the JNI call (DoNotTransfer), so the wrappers neither own
		/// nor delete them. The resolved managed listener receives the argument mapped to
		/// ISdkStatus.
		/// </summary>
		static void n_BackendRegistrationFinishedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ (IntPtr jnienv, IntPtr native__this,
			IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Listener.IBackendEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.BackendRegistrationFinishedEvent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID, zero until the first call. It is kept per instance because it is
		/// resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_backendRegistrationFinishedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='BackendEventListener']/method[@name='backendRegistrationFinishedEvent' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.SdkStatus']]"
		public unsafe void BackendRegistrationFinishedEvent (global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus p0)
		{
			// The descriptor must match the Java method exactly: one SdkStatus parameter and a
			// void return. If it does not, the lookup fails on the first call rather than at
			// construction.
			if (id_backendRegistrationFinishedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ == IntPtr.Zero)
				id_backendRegistrationFinishedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ = JNIEnv.GetMethodID (class_ref, "backendRegistrationFinishedEvent", "(Lcom/zendenix/mobile/sdk/api/types/SdkStatus;)V");
			// Holds one JValue on the stack for the single argument. new JValue(p0) stores p0's
			// JNI handle, and the array lives only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The call targets the wrapped object's Handle, so Java's dynamic dispatch runs the
			// concrete class's implementation.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_backendRegistrationFinishedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_, __args);
		}

		static Delegate? cb_backendRegistrationInitializedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazily built delegate as for the finished event, but bound to
		/// n_BackendRegistrationInitializedEvent.
		/// </summary>
		static Delegate GetBackendRegistrationInitializedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Handler ()
		{
			if (cb_backendRegistrationInitializedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ == null)
				cb_backendRegistrationInitializedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BackendRegistrationInitializedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_);
			return cb_backendRegistrationInitializedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_;
		}

		static void n_BackendRegistrationInitializedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ (IntPtr jnienv, IntPtr native__this,
			IntPtr native_p0)
		{
			// Same borrowed-handle mapping as the finished event, then the call is forwarded to
			// BackendRegistrationInitializedEvent on the managed listener.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Listener.IBackendEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.BackendRegistrationInitializedEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_backendRegistrationInitializedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='BackendEventListener']/method[@name='backendRegistrationInitializedEvent' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.SdkStatus']]"
		public unsafe void BackendRegistrationInitializedEvent (global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus p0)
		{
			// Resolves backendRegistrationInitializedEvent with the same SdkStatus-to-void
			// descriptor, once per instance.
			if (id_backendRegistrationInitializedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ == IntPtr.Zero)
				id_backendRegistrationInitializedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ = JNIEnv.GetMethodID (class_ref, "backendRegistrationInitializedEvent", "(Lcom/zendenix/mobile/sdk/api/types/SdkStatus;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_backendRegistrationInitializedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_, __args);
		}

		static Delegate? cb_backendSynchronizeDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy delegate for backendSynchronizeDoneEvent, with the same one-reference marshal
		/// shape.
		/// </summary>
		static Delegate GetBackendSynchronizeDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Handler ()
		{
			if (cb_backendSynchronizeDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ == null)
				cb_backendSynchronizeDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BackendSynchronizeDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_);
			return cb_backendSynchronizeDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_;
		}

		static void n_BackendSynchronizeDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ (IntPtr jnienv, IntPtr native__this,
			IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Listener.IBackendEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.BackendSynchronizeDoneEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_backendSynchronizeDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='BackendEventListener']/method[@name='backendSynchronizeDoneEvent' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.SdkStatus']]"
		public unsafe void BackendSynchronizeDoneEvent (global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus p0)
		{
			// The first call caches the method ID; later calls reuse it.
			if (id_backendSynchronizeDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ == IntPtr.Zero)
				id_backendSynchronizeDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ = JNIEnv.GetMethodID (class_ref, "backendSynchronizeDoneEvent", "(Lcom/zendenix/mobile/sdk/api/types/SdkStatus;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_backendSynchronizeDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_, __args);
		}

		/// <summary>
		/// This event takes no argument, so its delegate uses _JniMarshal_PP_V, which carries only
		/// the environment and receiver pointers.
		/// </summary>
		static Delegate? cb_backendSynchronizeStartEvent;
#pragma warning disable 0169
		static Delegate GetBackendSynchronizeStartEventHandler ()
		{
			if (cb_backendSynchronizeStartEvent == null)
				cb_backendSynchronizeStartEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_BackendSynchronizeStartEvent);
			return cb_backendSynchronizeStartEvent;
		}

		/// <summary>
		/// Only the receiver is mapped because Java passes no argument.
		/// </summary>
		static void n_BackendSynchronizeStartEvent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Listener.IBackendEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BackendSynchronizeStartEvent ();
		}
#pragma warning restore 0169

		IntPtr id_backendSynchronizeStartEvent;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='BackendEventListener']/method[@name='backendSynchronizeStartEvent' and count(parameter)=0]"
		public void BackendSynchronizeStartEvent ()
		{
			// The descriptor "()V" takes no parameters, so no argument array is built and the
			// CallVoidMethod overload without arguments is used.
			if (id_backendSynchronizeStartEvent == IntPtr.Zero)
				id_backendSynchronizeStartEvent = JNIEnv.GetMethodID (class_ref, "backendSynchronizeStartEvent", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_backendSynchronizeStartEvent);
		}

		static Delegate? cb_backendUnregisteredEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_;
#pragma warning disable 0169
		static Delegate GetBackendUnregisteredEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Handler ()
		{
			// Lazy delegate for backendUnregisteredEvent, with the same shape as the other
			// single-argument events.
			if (cb_backendUnregisteredEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ == null)
				cb_backendUnregisteredEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BackendUnregisteredEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_);
			return cb_backendUnregisteredEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_;
		}

		static void n_BackendUnregisteredEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ (IntPtr jnienv, IntPtr native__this,
			IntPtr native_p0)
		{
			// Maps the borrowed receiver and SdkStatus handles, then forwards the call to
			// BackendUnregisteredEvent.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Listener.IBackendEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.BackendUnregisteredEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_backendUnregisteredEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.listener']/interface[@name='BackendEventListener']/method[@name='backendUnregisteredEvent' and count(parameter)=1 and parameter[1][@type='com.zendenix.mobile.sdk.api.types.SdkStatus']]"
		public unsafe void BackendUnregisteredEvent (global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus p0)
		{
			// Method ID for backendUnregisteredEvent, resolved against class_ref on the first use.
			if (id_backendUnregisteredEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ == IntPtr.Zero)
				id_backendUnregisteredEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ = JNIEnv.GetMethodID (class_ref, "backendUnregisteredEvent", "(Lcom/zendenix/mobile/sdk/api/types/SdkStatus;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The argument array is released when the method returns, so Java must not keep the
			// JValue itself. Only the object it refers to may be kept.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_backendUnregisteredEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_, __args);
		}

	}
}
