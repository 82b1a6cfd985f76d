/*
 * Exposes the Java enum SdkErrorReason$Type, the type that ISdkErrorReason.ReasonType returns, as
 * a sealed managed peer. Each of the four static properties reads one enum constant from the Java
 * class's static fields and wraps the returned local reference. Value reads a constant's integer
 * through getValue, ValueOf finds a constant by its Java name, and Values lists all constants. The
 * class has no FromInt.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zendenix.Mobile.Sdk.Api.Types {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.Type']"
	[global::Android.Runtime.Register ("com/zendenix/mobile/sdk/api/types/SdkErrorReason$Type", DoNotGenerateAcw=true)]
	public sealed partial class SdkErrorReasonType : global::Java.Lang.Enum {
		/// <summary>
		/// Peer members for the nested Java class, named with '$' as JNI requires. All field reads
		/// and method calls below go through this object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zendenix/mobile/sdk/api/types/SdkErrorReason$Type", typeof (SdkErrorReasonType));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.Type']/field[@name='BACKEND_ERROR']"
		[Register ("BACKEND_ERROR")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonType BackendError {
			get {
				// The key is the field name, a dot, and the JNI type descriptor. The returned peer
				// wraps the local reference and owns it. Nothing is cached, so every read goes
				// through JNI again.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonType> (_members.StaticFields.GetObjectValue ("BACKEND_ERROR.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$Type;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.Type']/field[@name='HTTP_ERROR']"
		[Register ("HTTP_ERROR")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonType HttpError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonType> (_members.StaticFields.GetObjectValue ("HTTP_ERROR.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$Type;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.Type']/field[@name='OK']"
		[Register ("OK")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonType Ok {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonType> (_members.StaticFields.GetObjectValue ("OK.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$Type;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.Type']/field[@name='SDK_ERROR']"
		[Register ("SDK_ERROR")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonType SdkError {
			get {
				// This SdkError property is a constant of the Type enum. It is a different object
				// and class from any constant of SdkErrorReasonSdkError.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonType> (_members.StaticFields.GetObjectValue ("SDK_ERROR.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$Type;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Internal, so instances come only from wrapping Java references, and the transfer value
		/// decides whether the base class owns javaReference.
		/// </summary>
		internal SdkErrorReasonType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.Type']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "")]
			get {
				const string __id = "getValue.()I";
			try {
					// Unlike SdkErrorReasonSdkError, this class has no FromInt. To map an int back
					// to a Type constant, scan Values() and compare each constant's Value.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$Type;", "")]
		public static unsafe global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$Type;";
			// The name must be the Java constant name: ValueOf("HTTP_ERROR") returns HttpError,
			// but ValueOf("HttpError") matches nothing, and Java's enum valueOf throws
			// IllegalArgumentException for it. The local Java string is deleted in the finally
			// block on both paths.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.Type']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$Type;", "")]
		public static unsafe global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonType[] Values ()
		{
			const string __id = "values.()[Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$Type;";
				// Java's values() lists the constants in declaration order. GetArray converts that
				// array into SdkErrorReasonType peers and takes over the local array reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonType));
		}
	}
}
