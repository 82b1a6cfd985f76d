/*
 * Binds a Java factory class whose static getInstance call takes an Android Context and returns
 * the manager as a C# interface wrapper. A shared static peer-member table resolves both the
 * no-argument constructor and that static method by name and JNI signature. The constructor
 * creates a Java object only when none is attached yet. GetInstance keeps the passed Context alive
 * until the Java call has returned.
 */
using System;
using Java.Interop;

namespace Com.Zendenix.Mobile.Sdk.Api {
	/// <summary>
	/// <para>Factory class for retrieving an instance of the initialized <c> ZendenixMobileSdkManager </c> .</para>
	/// </summary>
	/// <javasummary>
	/// <para>Factory class for retrieving an instance of the initialized <c> ZendenixMobileSdkManager </c> .</para>
	/// </javasummary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/class[@name='ZendenixMobileSdkManagerFactory']"
	[global::Android.Runtime.Register ("com/zendenix/mobile/sdk/api/ZendenixMobileSdkManagerFactory", DoNotGenerateAcw=true)]
	public class ZendenixMobileSdkManagerFactory : global::Java.Lang.Object {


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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; the runtime uses it when a Java
		/// reference of this type crosses into C#.
		/// </summary>
		protected ZendenixMobileSdkManagerFactory (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/class[@name='ZendenixMobileSdkManagerFactory']/constructor[@name='ZendenixMobileSdkManagerFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ZendenixMobileSdkManagerFactory () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this instance, so no
			// second one is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Passes the runtime type rather than this class, so a derived type is matched to its
			// own Java class; SetHandle must bind the reference before FinishCreateInstance runs
			// the Java constructor on it.
			global::Java.Interop.JniObjectReference r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zendenix/mobile/sdk/api/ZendenixMobileSdkManagerFactory", typeof (ZendenixMobileSdkManagerFactory));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api']/class[@name='ZendenixMobileSdkManagerFactory']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getInstance", "(Landroid/content/Context;)Lcom/zendenix/mobile/sdk/api/IZendenixMobileSdkManager;", "")]
		public static unsafe global::Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManager GetInstance (global::Android.Content.Context? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is sent as a null JNI reference and is not rejected here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getInstance.(Landroid/content/Context;)Lcom/zendenix/mobile/sdk/api/IZendenixMobileSdkManager;", __args);
				// GetObject wraps the returned local reference as the interface type and, with
				// TransferLocalRef, takes over releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManager> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the JNI call is done, so collection cannot free its
				// handle while Java still uses it.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
