/*
 * Exposes the Java enum SdkError to managed code as a sealed wrapper whose instances are only
 * obtained from Java. Each static property reads the matching Java static field, by name and JNI
 * type descriptor, through the shared _members lookup and wraps the returned reference. Value asks
 * the Java constant for its int through getValue. ValueOf and Values call the enum's static
 * valueOf and values methods: the first maps a name to a constant and the second returns every
 * constant. Nothing is cached here, so every access crosses JNI.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Zendenix.Mobile.Sdk.Api.Types {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkError']"
	[global::Android.Runtime.Register ("com/zendenix/mobile/sdk/api/types/SdkError", DoNotGenerateAcw=true)]
	public sealed class SdkError : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkError']/field[@name='CONNECT_TO_READER_FAILED']"
		[Register ("CONNECT_TO_READER_FAILED")]
		
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError ConnectToReaderFailed {
			// The lookup key joins the field name and type descriptor with a dot, and it must
			// match the Java field exactly. GetObjectValue returns a new local reference, and
			// TransferLocalRef hands it to the returned wrapper, so the caller owns no JNI
			// reference afterwards.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError> (_members.StaticFields.GetObjectValue ("CONNECT_TO_READER_FAILED.Lcom/zendenix/mobile/sdk/api/types/SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkError']/field[@name='GENERAL_ERROR']"
		[Register ("GENERAL_ERROR")]
		
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError GeneralError {
			get {
				// The lookup is done by name at call time, so a Java field that is missing or
				// renamed shows up only when this getter runs, not when the class loads.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError> (_members.StaticFields.GetObjectValue ("GENERAL_ERROR.Lcom/zendenix/mobile/sdk/api/types/SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkError']/field[@name='LC_MESSAGE_SEND_FAILED']"
		[Register ("LC_MESSAGE_SEND_FAILED")]
		
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError LcMessageSendFailed {
			get {
				// Each read repeats the JNI field lookup. Code that reads a constant in a loop
				// pays that cost on every pass.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError> (_members.StaticFields.GetObjectValue ("LC_MESSAGE_SEND_FAILED.Lcom/zendenix/mobile/sdk/api/types/SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkError']/field[@name='LC_MESSAGE_TO_BACKEND_FAILED']"
		[Register ("LC_MESSAGE_TO_BACKEND_FAILED")]
		
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError LcMessageToBackendFailed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError> (_members.StaticFields.GetObjectValue ("LC_MESSAGE_TO_BACKEND_FAILED.Lcom/zendenix/mobile/sdk/api/types/SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkError']/field[@name='OK']"
		[Register ("OK")]
		
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError Ok {
			get {
				// OK is fetched like any other constant. Its numeric code is available only
				// through Value, which asks Java.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError> (_members.StaticFields.GetObjectValue ("OK.Lcom/zendenix/mobile/sdk/api/types/SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkError']/field[@name='PASSWORD_SEND_FAILED']"
		[Register ("PASSWORD_SEND_FAILED")]
		
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError PasswordSendFailed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError> (_members.StaticFields.GetObjectValue ("PASSWORD_SEND_FAILED.Lcom/zendenix/mobile/sdk/api/types/SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkError']/field[@name='REGISTRATION_WITH_BACKEND_FAILED']"
		[Register ("REGISTRATION_WITH_BACKEND_FAILED")]
		
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError RegistrationWithBackendFailed {
			get {
				// The same name-and-descriptor read as above, for
				// REGISTRATION_WITH_BACKEND_FAILED.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError> (_members.StaticFields.GetObjectValue ("REGISTRATION_WITH_BACKEND_FAILED.Lcom/zendenix/mobile/sdk/api/types/SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkError']/field[@name='REQUEST_ADD_NEON_FILE_FAILED']"
		[Register ("REQUEST_ADD_NEON_FILE_FAILED")]
		
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError RequestAddNeonFileFailed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError> (_members.StaticFields.GetObjectValue ("REQUEST_ADD_NEON_FILE_FAILED.Lcom/zendenix/mobile/sdk/api/types/SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkError']/field[@name='REQUEST_REMOVE_NEON_FILE_FAILED']"
		[Register ("REQUEST_REMOVE_NEON_FILE_FAILED")]
		
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError RequestRemoveNeonFileFailed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError> (_members.StaticFields.GetObjectValue ("REQUEST_REMOVE_NEON_FILE_FAILED.Lcom/zendenix/mobile/sdk/api/types/SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkError']/field[@name='SET_NEON_FILE_ACTIVE_FAILED']"
		[Register ("SET_NEON_FILE_ACTIVE_FAILED")]
		
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError SetNeonFileActiveFailed {
			get {
				// The Java field name SET_NEON_FILE_ACTIVE_FAILED appears in upper-snake case in
				// the key. The managed property name has no part in the lookup.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError> (_members.StaticFields.GetObjectValue ("SET_NEON_FILE_ACTIVE_FAILED.Lcom/zendenix/mobile/sdk/api/types/SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkError']/field[@name='SET_RF_INTERFACE_ACTIVE_FAILED']"
		[Register ("SET_RF_INTERFACE_ACTIVE_FAILED")]
		
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError SetRfInterfaceActiveFailed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError> (_members.StaticFields.GetObjectValue ("SET_RF_INTERFACE_ACTIVE_FAILED.Lcom/zendenix/mobile/sdk/api/types/SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkError']/field[@name='SYNCHRONIZE_WITH_BACKEND_FAILED']"
		[Register ("SYNCHRONIZE_WITH_BACKEND_FAILED")]
		
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError SynchronizeWithBackendFailed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError> (_members.StaticFields.GetObjectValue ("SYNCHRONIZE_WITH_BACKEND_FAILED.Lcom/zendenix/mobile/sdk/api/types/SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkError']/field[@name='UNREGISTER_WITH_BACKEND_FAILED']"
		[Register ("UNREGISTER_WITH_BACKEND_FAILED")]
		
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError UnregisterWithBackendFailed {
			get {
				// Last constant, read in the same way. Adding a Java constant needs a matching
				// property here before managed code can name it directly, although Values and
				// ValueOf still reach it.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError> (_members.StaticFields.GetObjectValue ("UNREGISTER_WITH_BACKEND_FAILED.Lcom/zendenix/mobile/sdk/api/types/SdkError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Declared after the properties, but as a static field initializer it is set before the
		/// class's static members are first used, so the getters above can rely on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zendenix/mobile/sdk/api/types/SdkError", typeof (SdkError));

		/// <summary>
		/// Hides the base class_ref with this enum's own Java class handle, taken from _members
		/// rather than held as a separate reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType both come from _members, so the base
			// Java.Lang.Object logic sees SdkError's Java class and the SdkError managed type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, and it is internal. It wraps an existing Java SdkError reference,
		/// and transfer decides whether the wrapper takes that reference over. Managed callers
		/// cannot create new constants.
		/// </summary>
		internal SdkError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkError']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "")]
			get {
				// "getValue.()I" names a Java method with no parameters that returns int.
				// InvokeAbstractInt32Method dispatches it virtually on this constant's Java class.
				// For example, SdkError.Ok.Value runs getValue on the OK object and returns
				// whatever int Java holds.
				const string __id = "getValue.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);

			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zendenix/mobile/sdk/api/types/SdkError;", "")]
		public static unsafe global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError ValueOf (string? p0)
		{
			// The name is copied into a new Java string. Its local reference is deleted in
			// finally, so it is freed whether valueOf returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/zendenix/mobile/sdk/api/types/SdkError;";
				// For a Java enum, valueOf throws IllegalArgumentException when no constant has
				// exactly that name, and the match is case-sensitive. Passing "Ok" fails where
				// "OK" succeeds, and the Java exception propagates out of this call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result's local reference goes to the returned wrapper, so no reference is
				// left to delete here.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SdkError']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zendenix/mobile/sdk/api/types/SdkError;", "")]
		public static unsafe global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError[] Values ()
		{
			const string __id = "values.()[Lcom/zendenix/mobile/sdk/api/types/SdkError;";
			// A Java enum's values() returns a new array of every constant in declaration order.
			// GetArray converts it to a managed SdkError[] and, with TransferLocalRef, takes over
			// the Java array reference, so changing the managed array does not affect the enum.
			return (global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zendenix.Mobile.Sdk.Api.Types.SdkError));
		}
	}
}
