/*
 * Binds the Java SdkErrorReason interface into .NET so that managed code can read an error's
 * numeric code, its description, its reason type and its SDK error constant.
 * ISdkErrorReasonInvoker wraps a Java object that implements the interface. Its constructor checks
 * the object's class and keeps a global reference to that object's runtime class. Each property
 * getter looks up a JNI method ID on that class once, caches it, and calls into Java. The static
 * handler and n_ methods work in the other direction: through the connector names in the Register
 * attributes, Java can call a managed implementation of the interface. Disposing an invoker
 * releases the global class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zendenix.Mobile.Sdk.Api.Types {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='SdkErrorReason']"
	[Register ("com/zendenix/mobile/sdk/api/types/SdkErrorReason", "", "Com.Zendenix.Mobile.Sdk.Api.Types.ISdkErrorReasonInvoker")]
	public partial interface ISdkErrorReason : IJavaObject, IJavaPeerable {

		/// <summary>
		/// A raw numeric code from the Java side; read it together with ReasonType to know which
		/// code space it belongs to.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='SdkErrorReason']/method[@name='getErrorCode' and count(parameter)=0]"
		[Register ("getErrorCode", "()I", "GetGetErrorCodeHandler:Com.Zendenix.Mobile.Sdk.Api.Types.ISdkErrorReasonInvoker, Zendenix.MobileSdk.Android")]
		int ErrorCode { get; }

		/// <summary>
		/// A free-text Java String, which may be null; do not parse it for logic.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='SdkErrorReason']/method[@name='getErrorDescription' and count(parameter)=0]"
		[Register ("getErrorDescription", "()Ljava/lang/String;", "GetGetErrorDescriptionHandler:Com.Zendenix.Mobile.Sdk.Api.Types.ISdkErrorReasonInvoker, Zendenix.MobileSdk.Android")]
		string? ErrorDescription { get; }

		/// <summary>
		/// The Java type is the nested SdkErrorReason$Type, which the binding renames to
		/// SdkErrorReasonType; the JNI signature must keep the '$' form.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='SdkErrorReason']/method[@name='getReasonType' and count(parameter)=0]"
		[Register ("getReasonType", "()Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$Type;", "GetGetReasonTypeHandler:Com.Zendenix.Mobile.Sdk.Api.Types.ISdkErrorReasonInvoker, Zendenix.MobileSdk.Android")]
		global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonType ReasonType { get; }

		/// <summary>
		/// Binds to the nested Java enum SdkErrorReason$SdkError; this type is distinct from the
		/// top-level SdkError that ISdkStatus.Error returns.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='SdkErrorReason']/method[@name='getSdkErrorCode' and count(parameter)=0]"
		[Register ("getSdkErrorCode", "()Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;", "GetGetSdkErrorCodeHandler:Com.Zendenix.Mobile.Sdk.Api.Types.ISdkErrorReasonInvoker, Zendenix.MobileSdk.Android")]
		global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError SdkErrorCode { get; }

	}

	[global::Android.Runtime.Register ("com/zendenix/mobile/sdk/api/types/SdkErrorReason", DoNotGenerateAcw=true)]
	internal partial class ISdkErrorReasonInvoker : global::Java.Lang.Object, ISdkErrorReason {
		/// <summary>
		/// Peer members keyed to the Java interface name. The java_class_ref derived from them is
		/// the interface class, and only Validate uses it. Method lookups use the per-instance
		/// class_ref instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zendenix/mobile/sdk/api/types/SdkErrorReason", typeof (ISdkErrorReasonInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's own runtime class, captured in the constructor, instead of
		/// the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. The constructor creates it
		/// and Dispose releases it. Every GetMethodID lookup below uses it, so properties may only
		/// be read while it is nonzero, that is, before Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a raw JNI handle as ISdkErrorReason. The transfer value decides who owns the
		/// handle afterwards: with TransferLocalRef the returned peer takes it over, and with
		/// DoNotTransfer it stays with the caller.
		/// </summary>
		public static  global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkErrorReason? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkErrorReason> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so the type check happens before any peer
		/// exists. A handle whose object is not an instance of SdkErrorReason raises
		/// InvalidCastException, and the message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zendenix.mobile.sdk.api.types.SdkErrorReason"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and then zeroes it, so a second Dispose call skips
		/// the delete. The base class then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The base constructor stores the object handle before this body runs, which is why Handle
		/// is usable here. GetObjectClass returns a local reference. It is promoted to a global one
		/// and then freed, because a local reference does not outlive the current JNI call frame.
		/// </summary>
		public ISdkErrorReasonInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path. It is created on the first request and then
		/// reused, so every registration of getErrorCode receives the same wrapper.
		/// </summary>
		static Delegate? cb_getErrorCode;
#pragma warning disable 0169
		static Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode == null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetErrorCode);
			return cb_getErrorCode;
		}

		/// <summary>
		/// Entry point Java calls when getErrorCode runs on a managed implementation. The Java
		/// object is mapped back to its managed peer with DoNotTransfer, because the caller's
		/// reference stays owned by Java. The int is returned unchanged.
		/// </summary>
		static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkErrorReason __this = global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkErrorReason> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ErrorCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for this invoker instance. Zero means the ID has not been looked up yet,
		/// and the first ErrorCode read fills it in from class_ref.
		/// </summary>
		IntPtr id_getErrorCode;
		public unsafe int ErrorCode {
			get {
				if (id_getErrorCode == IntPtr.Zero)
					id_getErrorCode = JNIEnv.GetMethodID (class_ref, "getErrorCode", "()I");
				try {
					return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getErrorCode);
				} finally {
				}
			}
		}

		static Delegate? cb_getErrorDescription;
#pragma warning disable 0169
		static Delegate GetGetErrorDescriptionHandler ()
		{
			if (cb_getErrorDescription == null)
				cb_getErrorDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorDescription);
			return cb_getErrorDescription;
		}

		/// <summary>
		/// Same pattern as n_GetErrorCode, except the managed string has to become a Java string.
		/// NewString creates a new local reference, and that reference is handed back to Java as
		/// the return value.
		/// </summary>
		static IntPtr n_GetErrorDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkErrorReason __this = global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkErrorReason> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ErrorDescription);
		}
#pragma warning restore 0169

		IntPtr id_getErrorDescription;
		public unsafe string? ErrorDescription {
			get {
				if (id_getErrorDescription == IntPtr.Zero)
					id_getErrorDescription = JNIEnv.GetMethodID (class_ref, "getErrorDescription", "()Ljava/lang/String;");
				try {
					// CallObjectMethod returns a local reference to the Java String. GetString
					// with TransferLocalRef turns it into a managed string and takes over
					// releasing that reference.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getErrorDescription), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate? cb_getReasonType;
#pragma warning disable 0169
		static Delegate GetGetReasonTypeHandler ()
		{
			if (cb_getReasonType == null)
				cb_getReasonType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReasonType);
			return cb_getReasonType;
		}

		static IntPtr n_GetReasonType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkErrorReason __this = global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkErrorReason> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle hands the managed enum peer's Java object back to Java as a local
			// reference, which is what a JNI method returning an object must produce.
			return JNIEnv.ToLocalJniHandle (__this.ReasonType);
		}
#pragma warning restore 0169

		IntPtr id_getReasonType;
		public unsafe global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonType ReasonType {
			get {
				if (id_getReasonType == IntPtr.Zero)
					id_getReasonType = JNIEnv.GetMethodID (class_ref, "getReasonType", "()Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$Type;");
				try {
					// Wraps the local reference returned by getReasonType in a SdkErrorReasonType
					// peer that takes ownership of it, so no separate DeleteLocalRef is needed
					// here.
					return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonType> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getReasonType), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate? cb_getSdkErrorCode;
#pragma warning disable 0169
		static Delegate GetGetSdkErrorCodeHandler ()
		{
			if (cb_getSdkErrorCode == null)
				cb_getSdkErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSdkErrorCode);
			return cb_getSdkErrorCode;
		}

		static IntPtr n_GetSdkErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkErrorReason __this = global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.ISdkErrorReason> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SdkErrorCode);
		}
#pragma warning restore 0169

		IntPtr id_getSdkErrorCode;
		public unsafe global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError SdkErrorCode {
			get {
				if (id_getSdkErrorCode == IntPtr.Zero)
					id_getSdkErrorCode = JNIEnv.GetMethodID (class_ref, "getSdkErrorCode", "()Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;");
				try {
					// Same lookup-and-wrap sequence as ReasonType, but the result is wrapped as
					// SdkErrorReasonSdkError, the nested enum class, through the
					// SdkErrorReason$SdkError signature.
					return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getSdkErrorCode), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

	}
}
