/*
 * Wraps a Java object that implements the reader event listener interface, so that managed code
 * can hold it as an IReaderEventListener and call it through JNI. Each of the four events has two
 * paths. In the Java-to-managed path, a cached delegate wraps a static n_ method, which turns raw
 * JNI handles back into managed objects and forwards the call to the managed implementation. In
 * the managed-to-Java path, a public method looks up and caches a JNI method ID on its first call,
 * packs its arguments into a JValue array and invokes the Java method on Handle. Both method
 * lookups and Dispose depend on class_ref, which the constructor sets.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zendenix.Mobile.Sdk.Api.Listener
{
	/// <summary>
	/// DoNotGenerateAcw=true stops an Android Callable Wrapper from being generated for this type,
	/// because the Java interface it wraps already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/zendenix/mobile/sdk/api/listener/ReaderEventListener", DoNotGenerateAcw=true)]
	internal class IReaderEventListenerInvoker : global::Java.Lang.Object, global::Com.Zendenix.Mobile.Sdk.Api.Listener.IReaderEventListener {
		/// <summary>
		/// Handle of the Java interface class, taken from _members; Validate tests incoming objects
		/// against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, so method IDs
		/// resolve against the real implementation; zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Hands the base class the runtime class held in class_ref, not the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Resolves to typeof(IReaderEventListenerInvoker), which _members was constructed
			// with.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The transfer argument controls whether the wrapper takes over, copies or leaves the
		/// incoming JNI reference.
		/// </summary>
		public static new IReaderEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IReaderEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as an argument to the base constructor, so a handle of the wrong Java type throws
		/// before any wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zendenix.mobile.sdk.api.listener.ReaderEventListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a second Dispose call does not
		/// delete the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, so Handle is known to implement the interface before its class is
		/// queried.
		/// </summary>
		public IReaderEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference lets later calls and Dispose use it outside that
			// frame.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is no longer needed, and deleting it keeps the local reference table
			// from filling.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed connect callback; it stays null until the
		/// handler getter first runs, and then the same instance is reused.
		/// </summary>
		static Delegate? cb_readerConnectEvent_JLcom_zendenix_mobile_sdk_api_types_AddressingMode_ILjava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_ReaderConnectEvent in a delegate of the matching JNI shape once and returns the
		/// cached copy afterwards. PPJLILL_V means the two pointers JNIEnv and this, then long,
		/// object, int, object, object, returning void.
		/// </summary>
		static Delegate GetReaderConnectEvent_JLcom_zendenix_mobile_sdk_api_types_AddressingMode_ILjava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler ()
		{
			if (cb_readerConnectEvent_JLcom_zendenix_mobile_sdk_api_types_AddressingMode_ILjava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ == null)
				cb_readerConnectEvent_JLcom_zendenix_mobile_sdk_api_types_AddressingMode_ILjava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJLILL_V) n_ReaderConnectEvent_JLcom_zendenix_mobile_sdk_api_types_AddressingMode_ILjava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_);
			return cb_readerConnectEvent_JLcom_zendenix_mobile_sdk_api_types_AddressingMode_ILjava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
		}

		/// <summary>
		/// Primitive arguments p0 (long) and p2 (int) arrive as values, while the object arguments
		/// arrive as handles that have to be wrapped.
		/// </summary>
		static void n_ReaderConnectEvent_JLcom_zendenix_mobile_sdk_api_types_AddressingMode_ILjava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			// Looks up the managed object behind the Java this. DoNotTransfer leaves ownership of
			// every incoming reference with the Java caller.
			global::Com.Zendenix.Mobile.Sdk.Api.Listener.IReaderEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Listener.IReaderEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null handle gives a null p1, which is passed through unchanged to the managed
			// method.
			global::Com.Zendenix.Mobile.Sdk.Api.Types.AddressingMode? p1 = global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.AddressingMode> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.UUID? p3 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface? p4 = global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.ReaderConnectEvent (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID; IntPtr.Zero means not yet resolved.
		/// </summary>
		IntPtr id_readerConnectEvent_JLcom_zendenix_mobile_sdk_api_types_AddressingMode_ILjava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
		public unsafe void ReaderConnectEvent (long p0, global::Com.Zendenix.Mobile.Sdk.Api.Types.AddressingMode? p1, int p2, global::Java.Util.UUID? p3, global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface? p4)
		{
			if (id_readerConnectEvent_JLcom_zendenix_mobile_sdk_api_types_AddressingMode_ILjava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ == IntPtr.Zero)
				id_readerConnectEvent_JLcom_zendenix_mobile_sdk_api_types_AddressingMode_ILjava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNIEnv.GetMethodID (class_ref, "readerConnectEvent", "(JLcom/zendenix/mobile/sdk/api/types/AddressingMode;ILjava/util/UUID;Lcom/zendenix/mobile/sdk/api/types/RfInterface;)V");
			// The arguments must be stored in the same order as the signature, so index 0 is the
			// long and index 2 is the int.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// Runs the Java method on the wrapped object, using the ID resolved against class_ref.
			JNIEnv.CallVoidMethod  (Handle, id_readerConnectEvent_JLcom_zendenix_mobile_sdk_api_types_AddressingMode_ILjava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_, __args);
		}

		/// <summary>
		/// Same lazy delegate cache for the connect-failed callback, whose shape PPLLL_V takes
		/// three object handles.
		/// </summary>
		static Delegate? cb_readerConnectFailedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
#pragma warning disable 0169
		static Delegate GetReaderConnectFailedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler ()
		{
			if (cb_readerConnectFailedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ == null)
				cb_readerConnectFailedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ReaderConnectFailedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_);
			return cb_readerConnectFailedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
		}

		/// <summary>
		/// Wraps the status, UUID and interface handles and forwards them to the managed
		/// ReaderConnectFailedEvent.
		/// </summary>
		static void n_ReaderConnectFailedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zendenix.Mobile.Sdk.Api.Listener.IReaderEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Listener.IReaderEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus? p0 = global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.UUID? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface? p2 = global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ReaderConnectFailedEvent (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for readerConnectFailedEvent, resolved on first call in the same way as
		/// the connect event.
		/// </summary>
		IntPtr id_readerConnectFailedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
		public unsafe void ReaderConnectFailedEvent (global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus? p0, global::Java.Util.UUID? p1, global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface? p2)
		{
			if (id_readerConnectFailedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ == IntPtr.Zero)
				id_readerConnectFailedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNIEnv.GetMethodID (class_ref, "readerConnectFailedEvent", "(Lcom/zendenix/mobile/sdk/api/types/SdkStatus;Ljava/util/UUID;Lcom/zendenix/mobile/sdk/api/types/RfInterface;)V");
			// Three slots that follow the signature order: SdkStatus, UUID, RfInterface.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_readerConnectFailedEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_, __args);
		}

		/// <summary>
		/// Lazy delegate cache for the disconnect callback, whose shape PPLL_V takes two object
		/// handles.
		/// </summary>
		static Delegate? cb_readerDisconnectEvent_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
#pragma warning disable 0169
		static Delegate GetReaderDisconnectEvent_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler ()
		{
			if (cb_readerDisconnectEvent_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ == null)
				cb_readerDisconnectEvent_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ReaderDisconnectEvent_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_);
			return cb_readerDisconnectEvent_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
		}

		/// <summary>
		/// Wraps the UUID and interface handles and forwards them to the managed
		/// ReaderDisconnectEvent.
		/// </summary>
		static void n_ReaderDisconnectEvent_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zendenix.Mobile.Sdk.Api.Listener.IReaderEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Listener.IReaderEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.UUID? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface? p1 = global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ReaderDisconnectEvent (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for readerDisconnectEvent, filled on first use.
		/// </summary>
		IntPtr id_readerDisconnectEvent_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
		public unsafe void ReaderDisconnectEvent (global::Java.Util.UUID? p0, global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface? p1)
		{
			if (id_readerDisconnectEvent_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ == IntPtr.Zero)
				id_readerDisconnectEvent_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNIEnv.GetMethodID (class_ref, "readerDisconnectEvent", "(Ljava/util/UUID;Lcom/zendenix/mobile/sdk/api/types/RfInterface;)V");
			// Two slots that follow the signature: UUID first, then RfInterface.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_readerDisconnectEvent_Ljava_util_UUID_Lcom_zendenix_mobile_sdk_api_types_RfInterface_, __args);
		}

		/// <summary>
		/// Lazy delegate cache for the found-report callback, which takes a single object handle.
		/// </summary>
		static Delegate? cb_readerReceivedReaderFoundReportEvent_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_;
#pragma warning disable 0169
		static Delegate GetReaderReceivedReaderFoundReportEvent_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_Handler ()
		{
			if (cb_readerReceivedReaderFoundReportEvent_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_ == null)
				cb_readerReceivedReaderFoundReportEvent_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReaderReceivedReaderFoundReportEvent_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_);
			return cb_readerReceivedReaderFoundReportEvent_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_;
		}

		/// <summary>
		/// Wraps the report handle as IReaderFoundReport and forwards it; a null handle reaches the
		/// managed method as null.
		/// </summary>
		static void n_ReaderReceivedReaderFoundReportEvent_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zendenix.Mobile.Sdk.Api.Listener.IReaderEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Listener.IReaderEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zendenix.Mobile.Sdk.Api.Types.IReaderFoundReport? p0 = global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.IReaderFoundReport> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReaderReceivedReaderFoundReportEvent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for readerReceivedReaderFoundReportEvent, filled on first use.
		/// </summary>
		IntPtr id_readerReceivedReaderFoundReportEvent_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_;
		public unsafe void ReaderReceivedReaderFoundReportEvent (global::Com.Zendenix.Mobile.Sdk.Api.Types.IReaderFoundReport? p0)
		{
			if (id_readerReceivedReaderFoundReportEvent_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_ == IntPtr.Zero)
				id_readerReceivedReaderFoundReportEvent_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_ = JNIEnv.GetMethodID (class_ref, "readerReceivedReaderFoundReportEvent", "(Lcom/zendenix/mobile/sdk/api/types/ReaderFoundReport;)V");
			// A single slot for the report object.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_readerReceivedReaderFoundReportEvent_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_, __args);
		}

		/// <summary>
		/// Links the Java interface name to this invoker type; java_class_ref and ThresholdType
		/// both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zendenix/mobile/sdk/api/listener/ReaderEventListener", typeof (IReaderEventListenerInvoker));
	}
}
