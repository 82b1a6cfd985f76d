/*
 * Lets managed code call a Java object that implements the NeonFileEventListener Java interface
 * through INeonFileEventListener, and routes calls made from Java back into a managed
 * implementation. The constructor checks that the handle implements the Java interface, then keeps
 * a global reference to the object's concrete class in class_ref. Each outgoing method looks up
 * its JNI method ID against that class the first time it is called, packs its arguments into a
 * stack-allocated JValue array and calls CallVoidMethod. Each incoming path pairs a cached static
 * delegate with an n_ method that turns raw JNI handles back into managed objects and forwards the
 * call. Dispose releases the class reference before the base object is torn down.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zendenix.Mobile.Sdk.Api.Listener {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this class, so it can
	/// only wrap Java instances that already exist, never stand in as a new Java object.
	/// </summary>
	[Register ("com/zendenix/mobile/sdk/api/listener/NeonFileEventListener", DoNotGenerateAcw=true)]
	internal class INeonFileEventListenerInvoker : global::Java.Lang.Object, INeonFileEventListener {
		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, taken from GetObjectClass
		/// in the constructor rather than from the interface, so method IDs resolve against the
		/// concrete implementation; it is IntPtr.Zero after Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Handle of the Java interface type held by the shared _members, the same for every
		/// instance; Validate checks incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the single static _members table, so every instance shares one set of peer
		/// metadata keyed to the interface name.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class held in class_ref, not the interface class, as the class that
		/// base-class lookups start from.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Resolves to the managed type registered in _members, which is this invoker type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a Java handle, reusing one if it already exists; transfer
		/// tells the runtime whether it now owns the passed reference.
		/// </summary>
		public static INeonFileEventListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INeonFileEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base(...) argument of the constructor, so a handle whose object does not
		/// implement the interface throws InvalidCastException before any wrapper state exists; the
		/// message names the actual Java class of the instance and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zendenix.mobile.sdk.api.listener.NeonFileEventListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only when one is held and then zeroes it, so a second
		/// Dispose call does not delete the same reference twice; the base class is disposed last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Order matters: Validate checks the raw handle, the base constructor binds it, and only
		/// then is Handle usable for GetObjectClass. The class comes back as a local reference,
		/// valid only in the current JNI frame, so it is promoted to a global reference for later
		/// calls and the local one is freed at once.
		/// </summary>
		public INeonFileEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate serves every instance; it is built from the matching n_ method
		/// on the first request and reused after that.
		/// </summary>
		static Delegate? cb_backendNeonFileChangedEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_;
		/// <summary>
		/// Returns the delegate that Java-side calls to backendNeonFileChangedEvent reach, creating
		/// it on the first request.
		/// </summary>
		static Delegate GetBackendNeonFileChangedEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Handler ()
		{
			if (cb_backendNeonFileChangedEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_ == null)
				cb_backendNeonFileChangedEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BackendNeonFileChangedEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_);
			return cb_backendNeonFileChangedEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_;
		}

		/// <summary>
		/// Entry point for a call coming from Java: turns the JNI this handle into the managed
		/// listener and the argument handle into an INeonFile, both with DoNotTransfer so the Java
		/// caller keeps ownership of its references, then forwards the call.
		/// </summary>
		static void n_BackendNeonFileChangedEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<INeonFileEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BackendNeonFileChangedEvent (p0);
		}

		/// <summary>
		/// Per-instance cache of the JNI method ID, because it is looked up against this instance's
		/// class_ref, which can differ from one wrapped object to the next; zero means not yet
		/// resolved.
		/// </summary>
		IntPtr id_backendNeonFileChangedEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_;
		/// <summary>
		/// Looks up the method ID by name and JNI signature on the first call, wraps p0 as a single
		/// JValue argument and invokes the Java method on the wrapped object, with virtual
		/// dispatch.
		/// </summary>
		public unsafe void BackendNeonFileChangedEvent (Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile? p0)
		{
			if (id_backendNeonFileChangedEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_ == IntPtr.Zero)
				id_backendNeonFileChangedEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_ = JNIEnv.GetMethodID (class_ref, "backendNeonFileChangedEvent", "(Lcom/zendenix/mobile/sdk/api/types/NeonFile;)V");
			// Stack allocation keeps the argument array free of heap allocation; it lives only
			// until this method returns, which covers the synchronous JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_backendNeonFileChangedEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_, __args);
		}

		/// <summary>
		/// Cached delegate for the add-done callback, shared by all instances and built once on
		/// first request.
		/// </summary>
		static Delegate? cb_backendRequestAddNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_;
		static Delegate GetBackendRequestAddNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Handler ()
		{
			if (cb_backendRequestAddNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ == null)
				cb_backendRequestAddNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BackendRequestAddNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_);
			return cb_backendRequestAddNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_;
		}

		/// <summary>
		/// Forwards a Java call to the managed listener, wrapping the status handle as ISdkStatus
		/// without taking ownership of it.
		/// </summary>
		static void n_BackendRequestAddNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<INeonFileEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BackendRequestAddNeonFileDoneEvent (p0);
		}

		/// <summary>
		/// Cached method ID for backendRequestAddNeonFileDoneEvent, resolved against class_ref on
		/// first use.
		/// </summary>
		IntPtr id_backendRequestAddNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_;
		/// <summary>
		/// Same pattern as BackendNeonFileChangedEvent, but the single argument is an ISdkStatus
		/// and the lookup signature names the SdkStatus Java type.
		/// </summary>
		public unsafe void BackendRequestAddNeonFileDoneEvent (Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus? p0)
		{
			if (id_backendRequestAddNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ == IntPtr.Zero)
				id_backendRequestAddNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ = JNIEnv.GetMethodID (class_ref, "backendRequestAddNeonFileDoneEvent", "(Lcom/zendenix/mobile/sdk/api/types/SdkStatus;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_backendRequestAddNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_, __args);
		}

		/// <summary>
		/// Cached delegate for the remove-done callback; null until first requested.
		/// </summary>
		static Delegate? cb_backendRequestRemoveNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_;
		static Delegate GetBackendRequestRemoveNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_Handler ()
		{
			if (cb_backendRequestRemoveNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ == null)
				cb_backendRequestRemoveNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BackendRequestRemoveNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_);
			return cb_backendRequestRemoveNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_;
		}

		/// <summary>
		/// Forwards a Java remove-done call to the managed listener; the status argument may
		/// resolve to null, which the interface parameter allows.
		/// </summary>
		static void n_BackendRequestRemoveNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<INeonFileEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BackendRequestRemoveNeonFileDoneEvent (p0);
		}

		/// <summary>
		/// Cached method ID for backendRequestRemoveNeonFileDoneEvent, zero until the first
		/// outgoing call.
		/// </summary>
		IntPtr id_backendRequestRemoveNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_;
		/// <summary>
		/// One-argument call to backendRequestRemoveNeonFileDoneEvent on the wrapped object,
		/// passing the status as its only JValue.
		/// </summary>
		public unsafe void BackendRequestRemoveNeonFileDoneEvent (Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus? p0)
		{
			if (id_backendRequestRemoveNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ == IntPtr.Zero)
				id_backendRequestRemoveNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_ = JNIEnv.GetMethodID (class_ref, "backendRequestRemoveNeonFileDoneEvent", "(Lcom/zendenix/mobile/sdk/api/types/SdkStatus;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_backendRequestRemoveNeonFileDoneEvent_Lcom_zendenix_mobile_sdk_api_types_SdkStatus_, __args);
		}

		/// <summary>
		/// Cached delegate for the two-argument read callback; its marshal type takes one more
		/// object handle than the one-argument callbacks.
		/// </summary>
		static Delegate? cb_readerReadNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
		static Delegate GetReaderReadNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler ()
		{
			if (cb_readerReadNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ == null)
				cb_readerReadNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ReaderReadNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_);
			return cb_readerReadNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
		}

		/// <summary>
		/// Wraps the file and interface handles separately, each without ownership transfer, and
		/// forwards them in the same order as in the Java signature.
		/// </summary>
		static void n_ReaderReadNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<INeonFileEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ReaderReadNeonFileEvent (p0, p1);
		}

		/// <summary>
		/// Cached method ID for readerReadNeonFileEvent, resolved on first outgoing call.
		/// </summary>
		IntPtr id_readerReadNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
		/// <summary>
		/// Two-argument call: the JValue slots must follow the JNI signature order, NeonFile then
		/// RfInterface, or the Java side receives arguments of the wrong types.
		/// </summary>
		public unsafe void ReaderReadNeonFileEvent (Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile? p0, Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface? p1)
		{
			if (id_readerReadNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ == IntPtr.Zero)
				id_readerReadNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNIEnv.GetMethodID (class_ref, "readerReadNeonFileEvent", "(Lcom/zendenix/mobile/sdk/api/types/NeonFile;Lcom/zendenix/mobile/sdk/api/types/RfInterface;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_readerReadNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_, __args);
		}

		/// <summary>
		/// Cached delegate for the three-argument sub-file read callback.
		/// </summary>
		static Delegate? cb_readerReadNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
		static Delegate GetReaderReadNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler ()
		{
			if (cb_readerReadNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ == null)
				cb_readerReadNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ReaderReadNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_);
			return cb_readerReadNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
		}

		/// <summary>
		/// Converts three handles, sub-file, parent file and interface, into managed objects and
		/// forwards them in signature order; none of the references changes ownership.
		/// </summary>
		static void n_ReaderReadNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<INeonFileEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Zendenix.Mobile.Sdk.Api.Types.INeonSubFile> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ReaderReadNeonSubFileEvent (p0, p1, p2);
		}

		/// <summary>
		/// Cached method ID for readerReadNeonSubFileEvent, specific to this instance's class.
		/// </summary>
		IntPtr id_readerReadNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
		/// <summary>
		/// Three-argument call; the array is sized to three and filled in the order NeonSubFile,
		/// NeonFile, RfInterface to match the lookup signature.
		/// </summary>
		public unsafe void ReaderReadNeonSubFileEvent (Com.Zendenix.Mobile.Sdk.Api.Types.INeonSubFile? p0, Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile? p1, Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface? p2)
		{
			if (id_readerReadNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ == IntPtr.Zero)
				id_readerReadNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNIEnv.GetMethodID (class_ref, "readerReadNeonSubFileEvent", "(Lcom/zendenix/mobile/sdk/api/types/NeonSubFile;Lcom/zendenix/mobile/sdk/api/types/NeonFile;Lcom/zendenix/mobile/sdk/api/types/RfInterface;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_readerReadNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_, __args);
		}

		/// <summary>
		/// Cached delegate for the two-argument write callback, created once from its n_ method.
		/// </summary>
		static Delegate? cb_readerWriteNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
		static Delegate GetReaderWriteNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler ()
		{
			if (cb_readerWriteNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ == null)
				cb_readerWriteNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ReaderWriteNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_);
			return cb_readerWriteNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
		}

		/// <summary>
		/// Forwards a Java write call: the file and interface handles become managed objects
		/// without ownership transfer and are passed on unchanged.
		/// </summary>
		static void n_ReaderWriteNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<INeonFileEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ReaderWriteNeonFileEvent (p0, p1);
		}

		/// <summary>
		/// Cached method ID for readerWriteNeonFileEvent, zero until first use.
		/// </summary>
		IntPtr id_readerWriteNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
		/// <summary>
		/// Mirrors ReaderReadNeonFileEvent with a different Java method name; argument order is
		/// again NeonFile then RfInterface.
		/// </summary>
		public unsafe void ReaderWriteNeonFileEvent (Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile? p0, Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface? p1)
		{
			if (id_readerWriteNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ == IntPtr.Zero)
				id_readerWriteNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNIEnv.GetMethodID (class_ref, "readerWriteNeonFileEvent", "(Lcom/zendenix/mobile/sdk/api/types/NeonFile;Lcom/zendenix/mobile/sdk/api/types/RfInterface;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_readerWriteNeonFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_, __args);
		}

		/// <summary>
		/// Cached delegate for the three-argument sub-file write callback.
		/// </summary>
		static Delegate? cb_readerWriteNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
		static Delegate GetReaderWriteNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler ()
		{
			if (cb_readerWriteNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ == null)
				cb_readerWriteNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ReaderWriteNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_);
			return cb_readerWriteNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
		}

		/// <summary>
		/// Converts sub-file, file and interface handles and calls the managed listener's
		/// ReaderWriteNeonSubFileEvent with them in signature order.
		/// </summary>
		static void n_ReaderWriteNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<INeonFileEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Zendenix.Mobile.Sdk.Api.Types.INeonSubFile> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ReaderWriteNeonSubFileEvent (p0, p1, p2);
		}

		/// <summary>
		/// Cached method ID for readerWriteNeonSubFileEvent, resolved against class_ref.
		/// </summary>
		IntPtr id_readerWriteNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
		/// <summary>
		/// Three-argument write call laid out like ReaderReadNeonSubFileEvent; the stack array size
		/// must equal the number of parameters in the signature string.
		/// </summary>
		public unsafe void ReaderWriteNeonSubFileEvent (Com.Zendenix.Mobile.Sdk.Api.Types.INeonSubFile? p0, Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile? p1, Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface? p2)
		{
			if (id_readerWriteNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ == IntPtr.Zero)
				id_readerWriteNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNIEnv.GetMethodID (class_ref, "readerWriteNeonSubFileEvent", "(Lcom/zendenix/mobile/sdk/api/types/NeonSubFile;Lcom/zendenix/mobile/sdk/api/types/NeonFile;Lcom/zendenix/mobile/sdk/api/types/RfInterface;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_readerWriteNeonSubFileEvent_Lcom_zendenix_mobile_sdk_api_types_NeonSubFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_RfInterface_, __args);
		}

		/// <summary>
		/// Static peer metadata tying the Java interface name to this managed type; java_class_ref,
		/// JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/zendenix/mobile/sdk/api/listener/NeonFileEventListener", typeof (INeonFileEventListenerInvoker));
	}

}
