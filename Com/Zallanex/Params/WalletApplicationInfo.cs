/*
 * Exposes the Java class named in its Register attribute to .NET as a read-only record built from
 * two strings, an AppStatus and an int. It follows the same JNI pattern as WalletApplication:
 * calls go through the static _members table, and each virtual getter has a cached delegate and an
 * n_ callback so Java can reach a managed override. Unlike WalletApplication, its AppStatus getter
 * returns a string rather than an AppStatus wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zallanex.Params;

// Metadata.xml XPath class reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplicationInfo']"
[global::Android.Runtime.Register ("com/zallanex/params/WalletApplicationInfo", DoNotGenerateAcw=true)]
public class WalletApplicationInfo : global::Java.Lang.Object {
	/// <summary>
	/// Raw JNI class handle, taken from _members like ThresholdClass.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Lets the base class route JNI calls through this class's member table.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object; transfer says whether this wrapper takes over the reference.
	/// </summary>
	protected WalletApplicationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplicationInfo']/constructor[@name='WalletApplicationInfo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.zallanex.params.AppStatus'] and parameter[4][@type='int']]"
	[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/zallanex/params/AppStatus;I)V", "")]
	public unsafe WalletApplicationInfo (string? p0, string? p1, global::Com.Zallanex.Params.AppStatus? p2, int p3)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when a Java instance is already bound to this object.
		if (Handle != IntPtr.Zero)
			return;

		// Two local Java strings, deleted in the finally block after both creation steps.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			// Four slots in constructor order: two strings, an AppStatus and an int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			// A null AppStatus goes as IntPtr.Zero, which Java sees as null.
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JniArgumentValue (p3);
			// Same two-step creation as WalletApplication; the signature string must match in both
			// calls and in the Register attribute.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/zallanex/params/AppStatus;I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/zallanex/params/AppStatus;I)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			// Keeps p2 reachable until its raw handle is no longer in use.
			GC.KeepAlive (p2);
		}
	}

	/// <summary>
	/// Built once on first request and reused afterwards.
	/// </summary>
	static Delegate? cb_getAppStatus;
#pragma warning disable 0169
	static Delegate GetGetAppStatusHandler ()
	{
		if (cb_getAppStatus == null)
			cb_getAppStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppStatus);
		return cb_getAppStatus;
	}

	static IntPtr n_GetAppStatus (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.WalletApplicationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// AppStatus is a string on this class, so the callback returns a new Java string, unlike
		// WalletApplication's object-returning getter.
		return JNIEnv.NewString (__this.AppStatus);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplicationInfo']/method[@name='getAppStatus' and count(parameter)=0]"
	public virtual unsafe string? AppStatus {
		[Register ("getAppStatus", "()Ljava/lang/String;", "GetGetAppStatusHandler")]
		get {
			const string __id = "getAppStatus.()Ljava/lang/String;";
			// Copies the Java string into a .NET string and frees its local reference; each read
			// calls Java again.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_getMetadataVersion;
#pragma warning disable 0169
	static Delegate GetGetMetadataVersionHandler ()
	{
		if (cb_getMetadataVersion == null)
			cb_getMetadataVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMetadataVersion);
		return cb_getMetadataVersion;
	}

	static IntPtr n_GetMetadataVersion (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.WalletApplicationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.MetadataVersion);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplicationInfo']/method[@name='getMetadataVersion' and count(parameter)=0]"
	public virtual unsafe string? MetadataVersion {
		[Register ("getMetadataVersion", "()Ljava/lang/String;", "GetGetMetadataVersionHandler")]
		get {
			const string __id = "getMetadataVersion.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_getQualifier;
#pragma warning disable 0169
	static Delegate GetGetQualifierHandler ()
	{
		if (cb_getQualifier == null)
			cb_getQualifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetQualifier);
		return cb_getQualifier;
	}

	static int n_GetQualifier (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.WalletApplicationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// An int crosses JNI by value and is returned unchanged.
		return __this.Qualifier;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplicationInfo']/method[@name='getQualifier' and count(parameter)=0]"
	public virtual unsafe int Qualifier {
		[Register ("getQualifier", "()I", "GetGetQualifierHandler")]
		get {
			const string __id = "getQualifier.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}

	static Delegate? cb_getWalletAppId;
#pragma warning disable 0169
	static Delegate GetGetWalletAppIdHandler ()
	{
		if (cb_getWalletAppId == null)
			cb_getWalletAppId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWalletAppId);
		return cb_getWalletAppId;
	}

	static IntPtr n_GetWalletAppId (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.WalletApplicationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.WalletAppId);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplicationInfo']/method[@name='getWalletAppId' and count(parameter)=0]"
	public virtual unsafe string? WalletAppId {
		[Register ("getWalletAppId", "()Ljava/lang/String;", "GetGetWalletAppIdHandler")]
		get {
			const string __id = "getWalletAppId.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Member table for this class, holding its Java class name and managed type; every JNI call
	/// above goes through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/zallanex/params/WalletApplicationInfo", typeof (WalletApplicationInfo));
}
