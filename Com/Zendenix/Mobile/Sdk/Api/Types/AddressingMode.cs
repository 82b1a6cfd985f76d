/*
 * Exposes a Java enum to C# by forwarding each member to the Java class through JNI; no constant
 * or value is stored in managed code. One static peer-member table for the Java class resolves the
 * static fields and the getValue, valueOf and values calls by name and JNI signature. Each
 * constant, lookup and listing comes back as a managed wrapper around a fresh JNI local reference,
 * which the wrapper takes over and releases.
 */
using System;
using Java.Interop;

namespace Com.Zendenix.Mobile.Sdk.Api.Types {
	/// <summary>
	/// <para>Defines addressing mode that selects which key to use for transaction.</para>
	/// </summary>
	/// <javasummary>
	/// <para>Defines addressing mode that selects which key to use for transaction.</para>
	/// </javasummary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/enum[@name='AddressingMode']"
	[global::Android.Runtime.Register ("com/zendenix/mobile/sdk/api/types/AddressingMode", DoNotGenerateAcw=true)]
	public sealed class AddressingMode : global::Java.Lang.Enum {
		/// <summary>
		/// Each read fetches the Java static field again through JNI; the trailing ! is safe to
		/// assert because Java sets every enum constant field when the class initialises.
		/// </summary>
		[global::Android.Runtime.Register ("LC_MOBILE_APP_ID")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.AddressingMode LcMobileAppId {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.AddressingMode> (_members.StaticFields.GetObjectValue ("LC_MOBILE_APP_ID.Lcom/zendenix/mobile/sdk/api/types/AddressingMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Read the same way as LcMobileAppId; only the field name before the dot in the lookup key
		/// differs, and the part after it is the JNI type signature.
		/// </summary>
		[global::Android.Runtime.Register ("LC_PROJECT_ID")]
		public static global::Com.Zendenix.Mobile.Sdk.Api.Types.AddressingMode LcProjectId {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.AddressingMode> (_members.StaticFields.GetObjectValue ("LC_PROJECT_ID.Lcom/zendenix/mobile/sdk/api/types/AddressingMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Raw JNI class handle owned by the shared member table, so callers must not delete it.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			// Together with ThresholdType, tells the base Java.Lang.Object which Java class and
			// managed type this binding covers, both taken from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer decides whether the
		/// wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		internal AddressingMode (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/enum[@name='AddressingMode']/method[@name='getValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValue", "()I", "")]
			get {
				const string __id = "getValue.()I";
				try {
					// Dispatches through the Java object's own class, so a constant with its own
					// Java body returns that body's result.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Built once when the type is first used; every member here resolves its JNI IDs through
		/// it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zendenix/mobile/sdk/api/types/AddressingMode", typeof (AddressingMode));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/enum[@name='AddressingMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/zendenix/mobile/sdk/api/types/AddressingMode;", "")]
		public static unsafe global::Com.Zendenix.Mobile.Sdk.Api.Types.AddressingMode? ValueOf (string? p0)
		{
			// The Java string is a local reference that the finally deletes whether valueOf
			// returns or throws.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zendenix/mobile/sdk/api/types/AddressingMode;", __args);
				// TransferLocalRef hands the result reference to the wrapper; a name matching no
				// constant makes Java's valueOf throw instead of returning.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.Types.AddressingMode> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/enum[@name='AddressingMode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/zendenix/mobile/sdk/api/types/AddressingMode;", "")]
		public static unsafe global::Com.Zendenix.Mobile.Sdk.Api.Types.AddressingMode?[]? Values ()
		{
			const string __id = "values.()[Lcom/zendenix/mobile/sdk/api/types/AddressingMode;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Each element of the Java array is wrapped into a managed array, and the transfer
				// mode releases the array's local reference.
				return (global::Com.Zendenix.Mobile.Sdk.Api.Types.AddressingMode?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zendenix.Mobile.Sdk.Api.Types.AddressingMode));
			} finally {
			}
		}

	}
}
