/*
 * Binds the Java enum of push types to a sealed managed wrapper, exposing its FCM and GCM
 * constants as Fcm and Gcm. Static members go through the shared _members table to call valueOf
 * and values or to read the named static fields, and Value calls getValue on the instance.
 * Returned local references are passed on with TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zendenix.Mobile.Sdk.Api.Types
{
    [global::Android.Runtime.Register ("com/zendenix/mobile/sdk/api/types/PushType", DoNotGenerateAcw=true)]
    public sealed partial class PushType : global::Java.Lang.Enum {

		/// <summary>
		/// Shared peer table; the class name here and every JNI key string below must match the
		/// Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zendenix/mobile/sdk/api/types/PushType", typeof (PushType));

		
		/// <summary>
		/// Names are the exact Java constant names: "GCM" returns the Gcm constant, while "Gcm"
		/// matches nothing and makes valueOf throw.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/zendenix/mobile/sdk/api/types/PushType;", "")]
		public static unsafe global::Com.Zendenix.Mobile.Sdk.Api.Types.PushType ValueOf (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zendenix/mobile/sdk/api/types/PushType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.PushType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not valueOf throws, so the Java string made from p0 is released
				// either way.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		
		[global::Android.Runtime.Register ("values", "()[Lcom/zendenix/mobile/sdk/api/types/PushType;", "")]
		public static unsafe global::Com.Zendenix.Mobile.Sdk.Api.Types.PushType[] Values ()
		{
			// No arguments, so null is passed; the array arrives as a local reference, and
			// GetArray takes it over while wrapping each element.
			return (global::Com.Zendenix.Mobile.Sdk.Api.Types.PushType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/zendenix/mobile/sdk/api/types/PushType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zendenix.Mobile.Sdk.Api.Types.PushType));
		}
		

		[global::Android.Runtime.Register ("FCM")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.PushType Fcm {
			get {
				// Reads the FCM static field through JNI each time the property is read.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.PushType> (_members.StaticFields.GetObjectValue ("FCM.Lcom/zendenix/mobile/sdk/api/types/PushType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GCM")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.PushType Gcm {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.PushType> (_members.StaticFields.GetObjectValue ("GCM.Lcom/zendenix/mobile/sdk/api/types/PushType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle for use by other bindings in the assembly.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the wrapper layer when a Java reference to a constant has to be wrapped; the
		/// ownership flag tells the base class how to treat that reference.
		/// </summary>
		internal PushType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Value {
			[Register ("getValue", "()I", "")]
			get {
				// Calls the Java getValue on this constant and passes its int through unchanged.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
			}
		}
	}  
}
