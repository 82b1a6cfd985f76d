/*
 * Maps the Java enum of RF interfaces to a managed Java.Lang.Enum wrapper with BleCentral,
 * BlePeripheral and NfcHce as bound constants. Nothing is stored on the managed side beyond the
 * _members table: each static member and Value resolves its Java method or static field from a
 * name-and-signature key, calls it through JNI and wraps the result. Local references coming back
 * are transferred to the wrapper layer, and the one created for ValueOf's argument is deleted in a
 * finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zendenix.Mobile.Sdk.Api.Types
{
    [global::Android.Runtime.Register ("com/zendenix/mobile/sdk/api/types/RfInterface", DoNotGenerateAcw=true)]
    public sealed partial class RfInterface : global::Java.Lang.Enum {

		/// <summary>
		/// Peer table for this class; a key that does not match the Java class fails when the
		/// member using it is called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zendenix/mobile/sdk/api/types/RfInterface", typeof (RfInterface));

		
		/// <summary>
		/// ValueOf ("NFC_HCE") returns NfcHce; the name must equal the Java constant name exactly,
		/// otherwise the Java valueOf throws.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/zendenix/mobile/sdk/api/types/RfInterface;", "")]
		public static unsafe global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface ValueOf (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Stack space for the single string argument, valid only during this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zendenix/mobile/sdk/api/types/RfInterface;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		
		[global::Android.Runtime.Register ("values", "()[Lcom/zendenix/mobile/sdk/api/types/RfInterface;", "")]
		public static unsafe global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface[] Values ()
		{
			// The result order follows the Java declaration, not necessarily the order of the
			// properties below.
			return (global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/zendenix/mobile/sdk/api/types/RfInterface;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface));
		}
		

		[global::Android.Runtime.Register ("BLE_CENTRAL")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface BleCentral {
			get {
				// Each access reads the static field again through JNI.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface> (_members.StaticFields.GetObjectValue ("BLE_CENTRAL.Lcom/zendenix/mobile/sdk/api/types/RfInterface;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("BLE_PERIPHERAL")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface BlePeripheral {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface> (_members.StaticFields.GetObjectValue ("BLE_PERIPHERAL.Lcom/zendenix/mobile/sdk/api/types/RfInterface;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NFC_HCE")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface NfcHce {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface> (_members.StaticFields.GetObjectValue ("NFC_HCE.Lcom/zendenix/mobile/sdk/api/types/RfInterface;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw class handle for other bindings in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Comes from the same _members table as ThresholdType, keeping class and type in step.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the binding layer to wrap an existing Java reference; managed code cannot
		/// create a new interface constant.
		/// </summary>
		internal RfInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Value {
			[Register ("getValue", "()I", "")]
			get {
				// Calls the Java getValue on this constant and returns its int unchanged.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
			}
		}
	}  
}
