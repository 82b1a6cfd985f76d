/*
 * Binds the Java enum of RF interface states, exposing Activated, Deactivated, HardwareEnabled,
 * NotHardwareEnabled, NotSupported and Unknown as static properties. The properties and the static
 * ValueOf and Values methods reach Java through the shared _members table, which resolves IDs by
 * name-and-signature keys and holds the class reference. Value is the only instance call and
 * forwards to getValue. Each reference Java returns is a local reference handed to the wrapper
 * layer with TransferLocalRef, so callers never release it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zendenix.Mobile.Sdk.Api.Types
{
    [global::Android.Runtime.Register ("com/zendenix/mobile/sdk/api/types/RfInterfaceState", DoNotGenerateAcw=true)]
    public sealed partial class RfInterfaceState : global::Java.Lang.Enum {

		/// <summary>
		/// Shared by all members; its class name string and each key below must match the Java
		/// class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zendenix/mobile/sdk/api/types/RfInterfaceState", typeof (RfInterfaceState));

		
		/// <summary>
		/// Looks a state up by name: ValueOf ("NOT_SUPPORTED") returns NotSupported, while ValueOf
		/// ("NotSupported") matches no Java constant and the Java valueOf throws.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/zendenix/mobile/sdk/api/types/RfInterfaceState;", "")]
		public static unsafe global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterfaceState ValueOf (string p0)
		{
			// The argument becomes a Java string; this method owns that local reference and frees
			// it in finally, including when valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zendenix/mobile/sdk/api/types/RfInterfaceState;", __args);
				// Ownership of the returned reference passes to GetObject, so only the argument
				// string is deleted below.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterfaceState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		
		[global::Android.Runtime.Register ("values", "()[Lcom/zendenix/mobile/sdk/api/types/RfInterfaceState;", "")]
		public static unsafe global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterfaceState[] Values ()
		{
			// Returns all states in Java declaration order, which need not follow the alphabetical
			// property order here.
			return (global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterfaceState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/zendenix/mobile/sdk/api/types/RfInterfaceState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterfaceState));
		}
		

		[global::Android.Runtime.Register ("ACTIVATED")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterfaceState Activated {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterfaceState> (_members.StaticFields.GetObjectValue ("ACTIVATED.Lcom/zendenix/mobile/sdk/api/types/RfInterfaceState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DEACTIVATED")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterfaceState Deactivated {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterfaceState> (_members.StaticFields.GetObjectValue ("DEACTIVATED.Lcom/zendenix/mobile/sdk/api/types/RfInterfaceState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("HARDWARE_ENABLED")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterfaceState HardwareEnabled {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterfaceState> (_members.StaticFields.GetObjectValue ("HARDWARE_ENABLED.Lcom/zendenix/mobile/sdk/api/types/RfInterfaceState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NOT_HARDWARE_ENABLED")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterfaceState NotHardwareEnabled {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterfaceState> (_members.StaticFields.GetObjectValue ("NOT_HARDWARE_ENABLED.Lcom/zendenix/mobile/sdk/api/types/RfInterfaceState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NOT_SUPPORTED")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterfaceState NotSupported {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterfaceState> (_members.StaticFields.GetObjectValue ("NOT_SUPPORTED.Lcom/zendenix/mobile/sdk/api/types/RfInterfaceState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Unknown is a Java constant like the others; a failed ValueOf lookup throws rather than
		/// returning it.
		/// </summary>
		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterfaceState Unknown {
			get {
				// Read from the Java static field on every access rather than cached.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.RfInterfaceState> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/zendenix/mobile/sdk/api/types/RfInterfaceState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle from _members for other bindings in the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the Java.Lang.Object base the same peer table used by every member above.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the binding layer wraps Java references into states; managed code cannot make new
		/// ones.
		/// </summary>
		internal RfInterfaceState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Value {
			[Register ("getValue", "()I", "")]
			get {
				// Dispatches to getValue on the Java object and returns its int unchanged.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
			}
		}
	}  
}
