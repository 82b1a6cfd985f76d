/*
 * Exposes a Java enum of file states to managed code as a bound Java.Lang.Enum subclass. The
 * static members and Value all go through the shared _members table, which finds JNI method and
 * field IDs from name-plus-signature keys and invokes them on the Java class. Constants are read
 * from Java static fields, ValueOf and Values call the enum's static valueOf and values, and Value
 * calls getValue on the instance. Each returned JNI local reference is handed to the wrapper layer
 * with TransferLocalRef, so no caller releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zendenix.Mobile.Sdk.Api.Types
{
    [global::Android.Runtime.Register ("com/zendenix/mobile/sdk/api/types/NeonFileState", DoNotGenerateAcw=true)]
    public sealed partial class NeonFileState : global::Java.Lang.Enum {

		/// <summary>
		/// Binding table for the Java class named in the string; it holds the class reference and
		/// resolves members by the "name.signature" keys used below, so a key that does not match
		/// the Java class fails when that member is called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zendenix/mobile/sdk/api/types/NeonFileState", typeof (NeonFileState));

		
		/// <summary>
		/// Looks a constant up by its exact Java name: ValueOf ("REJECTED") yields the same
		/// constant as Rejected, while "Rejected" or any unknown name makes the Java valueOf throw,
		/// and the caller gets an exception.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/zendenix/mobile/sdk/api/types/NeonFileState;", "")]
		public static unsafe global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState ValueOf (string p0)
		{
			// The Java string is a local reference owned by this method, which is why the finally
			// block deletes it even when valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JNI argument slot on the stack; it lives only for this call, so the pointer
				// must not be kept.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zendenix/mobile/sdk/api/types/NeonFileState;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper layer, so it
				// must not also be deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		
		/// <summary>
		/// Returns the constants in Java declaration order, which need not match the alphabetical
		/// order of the properties below; null is passed because the Java method takes no
		/// arguments, and GetArray wraps each element.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/zendenix/mobile/sdk/api/types/NeonFileState;", "")]
		public static unsafe global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState[] Values ()
		{
			return (global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/zendenix/mobile/sdk/api/types/NeonFileState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState));
		}
		

		[global::Android.Runtime.Register ("AVAILABLE")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState Available {
			get {
				// Each read fetches the Java static field again through JNI; nothing is cached in
				// a managed field.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState> (_members.StaticFields.GetObjectValue ("AVAILABLE.Lcom/zendenix/mobile/sdk/api/types/NeonFileState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DEPLOYED")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState Deployed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState> (_members.StaticFields.GetObjectValue ("DEPLOYED.Lcom/zendenix/mobile/sdk/api/types/NeonFileState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DEPLOY_IN_PROGRESS")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState DeployInProgress {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState> (_members.StaticFields.GetObjectValue ("DEPLOY_IN_PROGRESS.Lcom/zendenix/mobile/sdk/api/types/NeonFileState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("REJECTED")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState Rejected {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState> (_members.StaticFields.GetObjectValue ("REJECTED.Lcom/zendenix/mobile/sdk/api/types/NeonFileState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("REMOVED")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState Removed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState> (_members.StaticFields.GetObjectValue ("REMOVED.Lcom/zendenix/mobile/sdk/api/types/NeonFileState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("REMOVE_IN_PROGRESS")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState RemoveInProgress {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState> (_members.StaticFields.GetObjectValue ("REMOVE_IN_PROGRESS.Lcom/zendenix/mobile/sdk/api/types/NeonFileState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("REQUEST_ADD")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState RequestAdd {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState> (_members.StaticFields.GetObjectValue ("REQUEST_ADD.Lcom/zendenix/mobile/sdk/api/types/NeonFileState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("REQUEST_REMOVE")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState RequestRemove {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState> (_members.StaticFields.GetObjectValue ("REQUEST_REMOVE.Lcom/zendenix/mobile/sdk/api/types/NeonFileState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI class handle taken from _members, for other bindings in this assembly that need
		/// the class itself.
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
			// ThresholdClass and ThresholdType both come from _members, so the Java class and the
			// managed type reported to the base class stay paired.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the wrapper layer builds instances, from an existing Java reference; with no public
		/// constructor, managed code cannot create new constants.
		/// </summary>
		internal NeonFileState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Value {
			[Register ("getValue", "()I", "")]
			get {
				// Dispatches to getValue on the Java instance and returns its int unchanged.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
			}
		}
	}  
}
