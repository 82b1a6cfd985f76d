/*
 * Exposes the Java enum SdkErrorReason$SdkError to managed code as a sealed peer class. Each
 * static property reads one enum constant from the Java class's static fields and wraps the
 * returned local reference in a managed peer. Nothing is cached in this class, so every read goes
 * through JNI again. Value reads a constant's integer through getValue, and FromInt passes an int
 * to Java's fromInt and returns a constant. ValueOf finds a constant by its Java name, and Values
 * returns all constants as a managed array. The constructor is internal, so instances come only
 * from these members or from wrapping an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zendenix.Mobile.Sdk.Api.Types {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']"
	[global::Android.Runtime.Register ("com/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError", DoNotGenerateAcw=true)]
	public sealed partial class SdkErrorReasonSdkError : global::Java.Lang.Enum {
		/// <summary>
		/// Peer members tied to the nested Java class name, with '$' separating the outer and
		/// nested class as JNI requires. Every static field read, static call and instance call in
		/// this class goes through this one object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError", typeof (SdkErrorReasonSdkError));

		/// <summary>
		/// Hides the class_ref inherited from Java.Lang.Enum, so that code using this type's
		/// class_ref gets this enum's Java class and not java.lang.Enum's class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class is the enum type's class from _members, the same handle that
		/// class_ref returns. The interface invoker, by contrast, uses each instance's runtime
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/field[@name='BACKEND_COMMUNICATION_ERROR']"
		[Register ("BACKEND_COMMUNICATION_ERROR")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError BackendCommunicationError {
			get {
				// The lookup key is the Java field name, a dot, and the field's JNI type
				// descriptor. Both parts must match the Java declaration exactly, or the read
				// fails at run time. The local reference from GetObjectValue is passed to
				// GetObject with TransferLocalRef, so the returned peer owns it.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError> (_members.StaticFields.GetObjectValue ("BACKEND_COMMUNICATION_ERROR.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/field[@name='BACKEND_CONFIGURATION_ERROR']"
		[Register ("BACKEND_CONFIGURATION_ERROR")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError BackendConfigurationError {
			get {
				// Same read as BackendCommunicationError, with only the field name in the key
				// changed. The managed name is the Java name in Pascal case, so
				// BACKEND_CONFIGURATION_ERROR becomes BackendConfigurationError, while the
				// Register attribute and the key keep the Java spelling.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError> (_members.StaticFields.GetObjectValue ("BACKEND_CONFIGURATION_ERROR.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/field[@name='CONNECTION_FAILED_ABORTED_BY_APP']"
		[Register ("CONNECTION_FAILED_ABORTED_BY_APP")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError ConnectionFailedAbortedByApp {
			get {
				// Each access makes a new JNI static-field read and a new peer lookup. Reading the
				// same constant inside a loop therefore repeats that work on every pass.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError> (_members.StaticFields.GetObjectValue ("CONNECTION_FAILED_ABORTED_BY_APP.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/field[@name='CONNECTION_FAILED_TIMEOUT']"
		[Register ("CONNECTION_FAILED_TIMEOUT")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError ConnectionFailedTimeout {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError> (_members.StaticFields.GetObjectValue ("CONNECTION_FAILED_TIMEOUT.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/field[@name='DEVICE_STORAGE_FULL']"
		[Register ("DEVICE_STORAGE_FULL")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError DeviceStorageFull {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError> (_members.StaticFields.GetObjectValue ("DEVICE_STORAGE_FULL.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/field[@name='GENERAL_ERROR']"
		[Register ("GENERAL_ERROR")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError GeneralError {
			get {
				// The key is a plain string, so the compiler cannot catch a misspelled field name.
				// The mistake only shows when this getter first runs.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError> (_members.StaticFields.GetObjectValue ("GENERAL_ERROR.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/field[@name='LC_MESSAGE_QUEUE_FOR_BACKEND_FULL']"
		[Register ("LC_MESSAGE_QUEUE_FOR_BACKEND_FULL")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError LcMessageQueueForBackendFull {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError> (_members.StaticFields.GetObjectValue ("LC_MESSAGE_QUEUE_FOR_BACKEND_FULL.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/field[@name='LC_MESSAGE_QUEUE_FULL']"
		[Register ("LC_MESSAGE_QUEUE_FULL")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError LcMessageQueueFull {
			get {
				// LC_MESSAGE_QUEUE_FULL and LC_MESSAGE_QUEUE_FOR_BACKEND_FULL are separate Java
				// fields and so separate constants. JNI field lookup matches whole names, so one
				// name never resolves to the other.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError> (_members.StaticFields.GetObjectValue ("LC_MESSAGE_QUEUE_FULL.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/field[@name='NEON_FILE_IN_WRONG_STATE']"
		[Register ("NEON_FILE_IN_WRONG_STATE")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError NeonFileInWrongState {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError> (_members.StaticFields.GetObjectValue ("NEON_FILE_IN_WRONG_STATE.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/field[@name='NEON_FILE_NOT_FOUND']"
		[Register ("NEON_FILE_NOT_FOUND")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError NeonFileNotFound {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError> (_members.StaticFields.GetObjectValue ("NEON_FILE_NOT_FOUND.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/field[@name='NOT_STARTED']"
		[Register ("NOT_STARTED")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError NotStarted {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError> (_members.StaticFields.GetObjectValue ("NOT_STARTED.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/field[@name='OK']"
		[Register ("OK")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError Ok {
			get {
				// OK is a constant of this enum like the others. SdkErrorReasonType has its own OK
				// constant of a different class, so the two OK values cannot stand in for each
				// other.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError> (_members.StaticFields.GetObjectValue ("OK.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/field[@name='PASSWORD_QUEUE_FULL']"
		[Register ("PASSWORD_QUEUE_FULL")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError PasswordQueueFull {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError> (_members.StaticFields.GetObjectValue ("PASSWORD_QUEUE_FULL.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/field[@name='READER_FOUND_REPORT_INVALID']"
		[Register ("READER_FOUND_REPORT_INVALID")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError ReaderFoundReportInvalid {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError> (_members.StaticFields.GetObjectValue ("READER_FOUND_REPORT_INVALID.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/field[@name='RF_INTERFACE_NOT_ACTIVE']"
		[Register ("RF_INTERFACE_NOT_ACTIVE")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError RfInterfaceNotActive {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError> (_members.StaticFields.GetObjectValue ("RF_INTERFACE_NOT_ACTIVE.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/field[@name='RF_INTERFACE_NOT_HW_ENABLED']"
		[Register ("RF_INTERFACE_NOT_HW_ENABLED")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError RfInterfaceNotHwEnabled {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError> (_members.StaticFields.GetObjectValue ("RF_INTERFACE_NOT_HW_ENABLED.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/field[@name='RF_INTERFACE_NOT_REGISTERED']"
		[Register ("RF_INTERFACE_NOT_REGISTERED")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError RfInterfaceNotRegistered {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError> (_members.StaticFields.GetObjectValue ("RF_INTERFACE_NOT_REGISTERED.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/field[@name='RF_INTERFACE_OVERLOAD']"
		[Register ("RF_INTERFACE_OVERLOAD")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError RfInterfaceOverload {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError> (_members.StaticFields.GetObjectValue ("RF_INTERFACE_OVERLOAD.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/field[@name='SDK_NOT_REGISTERED']"
		[Register ("SDK_NOT_REGISTERED")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError SdkNotRegistered {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError> (_members.StaticFields.GetObjectValue ("SDK_NOT_REGISTERED.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/field[@name='WRONG_PARAMETER']"
		[Register ("WRONG_PARAMETER")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError WrongParameter {
			get {
				// Last of the constants exposed as properties here. A Java constant with no
				// matching property in this class is still returned by Values, and by ValueOf
				// under its Java name.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError> (_members.StaticFields.GetObjectValue ("WRONG_PARAMETER.Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Used only to wrap an existing Java reference, with transfer telling the base class
		/// whether it now owns javaReference. Managed code cannot create new constants.
		/// </summary>
		internal SdkErrorReasonSdkError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "")]
			get {
				// Calls getValue on this constant's Java object through the instance method key,
				// which is the method name, a dot and the JNI signature. The int returned is
				// whatever the Java enum defines for that constant.
				const string __id = "getValue.()I";
			try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fromInt", "(I)Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;", "")]
		public static unsafe global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError FromInt (int p0)
		{
			// The int travels as the single JniArgumentValue in a stack-allocated array, so the
			// argument needs no heap allocation and no cleanup. The constant that Java returns
			// arrives as a local reference, and the returned peer takes it over.
			const string __id = "fromInt.(I)Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;", "")]
		public static unsafe global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;";
			// The managed string becomes a new Java string local reference, and the finally block
			// deletes it even when valueOf throws. The name must be the Java constant name:
			// ValueOf("WRONG_PARAMETER") returns WrongParameter, but ValueOf("WrongParameter")
			// matches no constant, and Java's enum valueOf throws IllegalArgumentException for it.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkErrorReason.SdkError']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;", "")]
		public static unsafe global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError[] Values ()
		{
			const string __id = "values.()[Lcom/zendenix/mobile/sdk/api/types/SdkErrorReason$SdkError;";
				// values takes no arguments, so null is passed for the argument array. Java's enum
				// values() lists the constants in declaration order. GetArray turns that array
				// into a managed array of peers and takes over the local array reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkErrorReasonSdkError));
		}
	}
}
