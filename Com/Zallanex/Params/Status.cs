/*
 * Wraps a Java object of class com/zallanex/params/Status so .NET code can create it through JNI
 * and read its integer code and text description. Every call goes through the shared _members
 * table, which finds Java methods by name-and-signature strings such as "getCode.()I". The
 * constructor creates the Java object and binds its handle to this peer, and the two properties
 * call into Java to read their values. The static n_ methods work in the other direction: when
 * Java calls getCode or getDescription on a managed subclass, they find the managed peer and
 * return its overridden value.
 */
using System;
using Android.Runtime;
namespace Com.Zallanex.Params {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zallanex.params']/class[@name='Status']"
	[global::Android.Runtime.Register("com/zallanex/params/Status", DoNotGenerateAcw=true)]
	public partial class Status : global::Java.Lang.Object {


		/// <summary>
		/// Returns the JNI class handle held by _members; new hides the base member of the same
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Creates the Java object through its (int, String) constructor; p0 and p1 map to those
		/// two Java parameters in that order.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe Status (int p0, string? p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this managed object is
			// being attached to it, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string is copied into a Java string local reference, which has to be
			// released after the call; the finally block releases it even when construction
			// throws.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// Two argument slots on the stack, in the order of the signature
				// (ILjava/lang/String;)V: the int first, then the string reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Creation takes three steps in this order: StartCreateInstance allocates the Java
				// object for the runtime type, which may be a managed subclass; SetHandle binds it
				// to this peer and takes over the local reference; FinishCreateInstance runs the
				// Java constructor with the arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for the getCode callback, created on the first request and reused after that.
		/// </summary>
		static Delegate? cb_getCode;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Code getter names this method as a string, so renaming it
		/// breaks that link.
		/// </summary>
		static Delegate GetGetCodeHandler ()
		{
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCode);
			return cb_getCode;
		}

		/// <summary>
		/// Runs when Java calls getCode: it looks up the managed object for native__this without
		/// taking ownership of the reference and returns its Code, so a managed override answers
		/// the Java call.
		/// </summary>
		static int n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zallanex.Params.Status __this = global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.Status> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Code;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2030:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)")]
		public virtual unsafe int Code {
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getDescription callback, built the same lazy way as cb_getCode.
		/// </summary>
		static Delegate? cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Runs when Java calls getDescription: the managed Description is turned into a new Java
		/// string reference, which is returned to the Java caller.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zallanex.Params.Status __this = global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.Status> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2030:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)")]
		public virtual unsafe string? Description {
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release the returned Java string reference
					// after converting it, so reading the property leaks no local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Binding table keyed by the JNI class name and the managed type; the constructor, both
		/// properties and the overrides below all resolve through it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zallanex/params/Status", typeof (Status));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle this wrapper binds, taken from _members like class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members for this binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating an object; transfer states whether
		/// this peer takes ownership of that reference.
		/// </summary>
		protected Status (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
