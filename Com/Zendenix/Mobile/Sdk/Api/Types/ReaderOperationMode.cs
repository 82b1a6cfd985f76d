/*
 * Gives managed code the Java enum of reader operation modes, with Connectable and Sleep as bound
 * constants. ValueOf, Values and the constant properties are static calls routed through _members,
 * and Value is an instance call to getValue. Each JNI local reference that comes back is taken
 * over by the wrapper layer under TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zendenix.Mobile.Sdk.Api.Types
{
    [global::Android.Runtime.Register ("com/zendenix/mobile/sdk/api/types/ReaderOperationMode", DoNotGenerateAcw=true)]
    public sealed partial class ReaderOperationMode : global::Java.Lang.Enum {

		/// <summary>
		/// Holds the Java class and its member IDs; each key joins a member name, a dot and its JNI
		/// signature, and must match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zendenix/mobile/sdk/api/types/ReaderOperationMode", typeof (ReaderOperationMode));

		
		/// <summary>
		/// ValueOf ("SLEEP") returns the Sleep constant; matching is by exact, case-sensitive name,
		/// and a miss throws from the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/zendenix/mobile/sdk/api/types/ReaderOperationMode;", "")]
		public static unsafe global::Com.Zendenix.Mobile.Sdk.Api.Types.ReaderOperationMode ValueOf (string p0)
		{
			// Creates a Java string local reference that this method owns until the finally block
			// deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zendenix/mobile/sdk/api/types/ReaderOperationMode;", __args);
				// The result's local reference is given up to GetObject, so it must not be deleted
				// here.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.ReaderOperationMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		
		[global::Android.Runtime.Register ("values", "()[Lcom/zendenix/mobile/sdk/api/types/ReaderOperationMode;", "")]
		public static unsafe global::Com.Zendenix.Mobile.Sdk.Api.Types.ReaderOperationMode[] Values ()
		{
			// Asks Java for all constants in declaration order and converts the returned array
			// into managed wrappers.
			return (global::Com.Zendenix.Mobile.Sdk.Api.Types.ReaderOperationMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/zendenix/mobile/sdk/api/types/ReaderOperationMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zendenix.Mobile.Sdk.Api.Types.ReaderOperationMode));
		}
		

		[global::Android.Runtime.Register ("CONNECTABLE")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.ReaderOperationMode Connectable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.ReaderOperationMode> (_members.StaticFields.GetObjectValue ("CONNECTABLE.Lcom/zendenix/mobile/sdk/api/types/ReaderOperationMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Like Connectable, this reads its static field through JNI on each access.
		/// </summary>
		[global::Android.Runtime.Register ("SLEEP")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.ReaderOperationMode Sleep {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.ReaderOperationMode> (_members.StaticFields.GetObjectValue ("SLEEP.Lcom/zendenix/mobile/sdk/api/types/ReaderOperationMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type registered in _members, paired with the Java class from
			// ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only the binding layer wraps existing Java references; managed code has no
		/// way to create a new mode.
		/// </summary>
		internal ReaderOperationMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Value {
			[Register ("getValue", "()I", "")]
			get {
				// Forwards to the Java getValue and returns its int unchanged.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
			}
		}
	}  
}
