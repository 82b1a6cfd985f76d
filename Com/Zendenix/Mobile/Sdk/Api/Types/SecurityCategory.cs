/*
 * Exposes the Java enum SecurityCategory and its five constants as a sealed managed wrapper, built
 * the same way as SdkError. The properties read Java static fields through _members, Value calls
 * getValue on the constant, and ValueOf and Values call the enum's static methods. Every access
 * goes through JNI and nothing is cached.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Zendenix.Mobile.Sdk.Api.Types {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SecurityCategory']"
	[global::Android.Runtime.Register ("com/zendenix/mobile/sdk/api/types/SecurityCategory", DoNotGenerateAcw=true)]
	public sealed class SecurityCategory : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SecurityCategory']/field[@name='HW_PROTECTION']"
		[Register ("HW_PROTECTION")]
		
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SecurityCategory HwProtection {
			get {
				// The key pairs the field name with its type descriptor. TransferLocalRef gives
				// the local reference returned by GetObjectValue to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SecurityCategory> (_members.StaticFields.GetObjectValue ("HW_PROTECTION.Lcom/zendenix/mobile/sdk/api/types/SecurityCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SecurityCategory']/field[@name='NONE']"
		[Register ("NONE")]
		
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SecurityCategory None {
			get {
				// NONE and NO_PROTECTION are separate Java fields, exposed as None and
				// NoProtection. Each getter reads only its own field.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SecurityCategory> (_members.StaticFields.GetObjectValue ("NONE.Lcom/zendenix/mobile/sdk/api/types/SecurityCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SecurityCategory']/field[@name='NO_PROTECTION']"
		[Register ("NO_PROTECTION")]
		
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SecurityCategory NoProtection {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SecurityCategory> (_members.StaticFields.GetObjectValue ("NO_PROTECTION.Lcom/zendenix/mobile/sdk/api/types/SecurityCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SecurityCategory']/field[@name='OS_PROTECTION']"
		[Register ("OS_PROTECTION")]
		
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SecurityCategory OsProtection {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SecurityCategory> (_members.StaticFields.GetObjectValue ("OS_PROTECTION.Lcom/zendenix/mobile/sdk/api/types/SecurityCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SecurityCategory']/field[@name='SW_PROTECTION']"
		[Register ("SW_PROTECTION")]
		
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.SecurityCategory SwProtection {
			get {
				// The last constant. A constant added in Java is reachable through Values and
				// ValueOf even before it has a property here.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SecurityCategory> (_members.StaticFields.GetObjectValue ("SW_PROTECTION.Lcom/zendenix/mobile/sdk/api/types/SecurityCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static field initializer, set before the class's static members are first used even
		/// though it sits below the getters.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zendenix/mobile/sdk/api/types/SecurityCategory", typeof (SecurityCategory));

		/// <summary>
		/// Hides the base class_ref with this enum's Java class handle, read from _members on every
		/// access.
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
			// The threshold class and type both come from _members, matching SecurityCategory's
			// Java class and managed type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, and it is internal. Instances come only from wrapping Java
		/// references, never from managed construction.
		/// </summary>
		internal SecurityCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SecurityCategory']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "")]
			get {
				const string __id = "getValue.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);

			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SecurityCategory']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zendenix/mobile/sdk/api/types/SecurityCategory;", "")]
		public static unsafe global::Com.Zendenix.Mobile.Sdk.Api.Types.SecurityCategory ValueOf (string? p0)
		{
			// The Java copy of the name is released in finally, on success and on exception alike.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/zendenix/mobile/sdk/api/types/SecurityCategory;";
				// Names are matched exactly. "SwProtection" throws IllegalArgumentException, while
				// "SW_PROTECTION" returns the SwProtection constant.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.SecurityCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/class[@name='SecurityCategory']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zendenix/mobile/sdk/api/types/SecurityCategory;", "")]
		public static unsafe global::Com.Zendenix.Mobile.Sdk.Api.Types.SecurityCategory[] Values ()
		{
			const string __id = "values.()[Lcom/zendenix/mobile/sdk/api/types/SecurityCategory;";
			// Converts the Java array from values() into a managed array of every constant in
			// declaration order and takes over the Java array's local reference.
			return (global::Com.Zendenix.Mobile.Sdk.Api.Types.SecurityCategory[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zendenix.Mobile.Sdk.Api.Types.SecurityCategory));
		}
	}
}
