/*
 * Exposes the Java class named in the Register attribute to .NET through JNI, turning each managed
 * call into a Java call by method name and signature and wrapping or converting each result back.
 * Every member routes through the shared static _members table, which holds the Java class and the
 * managed type. Read-only properties map to Java getters. Serialise and Deserialise turn an
 * instance into a byte array and back, MergeApp hands another instance to the Java object, and
 * WriteToParcel, DescribeContents and Creator carry the Parcelable contract. For each virtual
 * member, a cached delegate and a static n_ method let Java call back into a managed subclass that
 * overrides it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zallanex.Params;

// Metadata.xml XPath class reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplication']"
[global::Android.Runtime.Register ("com/zallanex/params/WalletApplication", DoNotGenerateAcw=true)]
public class WalletApplication : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Java.IO.ISerializable
{
	// Metadata.xml XPath field reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplication']/field[@name='CREATOR']"
	[Register ("CREATOR")]
	public static global::Android.OS.IParcelableCreator? Creator {
		get {
			// Reads the Java static CREATOR field on every access, with no caching;
			// TransferLocalRef lets the wrapper take over and free the local reference returned by
			// the field read.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Raw JNI class handle of the bound Java type, resolved through _members.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the base Java.Lang.Object this class's member table, so inherited JNI plumbing looks
	/// up members on this Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Handle of the Java class this wrapper binds, read from the same _members table as class_ref.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed type bound to that Java class, paired with ThresholdClass.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object instead of creating one; transfer says whether this wrapper
	/// takes over the given reference, as the getters below do with TransferLocalRef.
	/// </summary>
	protected WalletApplication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplication']/constructor[@name='WalletApplication' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.zallanex.params.AppStatus'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.zallanex.params.WalletMetadata'] and parameter[6][@type='com.zallanex.params.Technologies'] and parameter[7][@type='com.zallanex.params.SeType'] and parameter[8][@type='int']]"
	[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/zallanex/params/AppStatus;Ljava/lang/String;Lcom/zallanex/params/WalletMetadata;Lcom/zallanex/params/Technologies;Lcom/zallanex/params/SeType;I)V", "")]
	public unsafe WalletApplication (string? p0, string? p1, global::Com.Zallanex.Params.AppStatus? p2, string? p3, global::Com.Zallanex.Params.WalletMetadata? p4, global::Com.Zallanex.Params.Technologies? p5, global::Com.Zallanex.Params.SeType? p6, int p7)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means a Java instance is already bound to this object, so no second one
		// is created.
		if (Handle != IntPtr.Zero)
			return;

		// Only the three string arguments need new Java strings; each is a local reference that
		// the finally block deletes whether or not construction succeeds.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		IntPtr native_p3 = JNIEnv.NewString (p3);
		try {
			// Eight stack slots, one per Java constructor parameter in signature order: String,
			// String, AppStatus, String, WalletMetadata, Technologies, SeType, int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			// A null object argument goes as IntPtr.Zero, which Java receives as null; the cast
			// reaches the Handle through Java.Lang.Object.
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JniArgumentValue (native_p3);
			__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : p4.Handle);
			__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
			__args [6] = new JniArgumentValue ((p6 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
			// The int goes by value and needs no reference handling.
			__args [7] = new JniArgumentValue (p7);
			// GetType() makes a managed subclass get a Java instance of its own registered Java
			// type, not always com/zallanex/params/WalletApplication.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/zallanex/params/AppStatus;Ljava/lang/String;Lcom/zallanex/params/WalletMetadata;Lcom/zallanex/params/Technologies;Lcom/zallanex/params/SeType;I)V", GetType (), __args);
			// Java construction is split in two: StartCreateInstance returns the new object's
			// reference, SetHandle binds it to this wrapper, and FinishCreateInstance completes
			// construction with the same arguments, so the signature string must stay identical in
			// both calls and in the Register attribute.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/zallanex/params/AppStatus;Ljava/lang/String;Lcom/zallanex/params/WalletMetadata;Lcom/zallanex/params/Technologies;Lcom/zallanex/params/SeType;I)V", this, __args);
		} finally {
			// The Java strings are freed only after both creation steps have read them.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
			// Keeps the object arguments reachable until the JNI calls that used their raw handles
			// have returned; otherwise a collection mid-call could finalize a peer whose handle
			// still sits in __args.
			GC.KeepAlive (p2);
			GC.KeepAlive (p4);
			GC.KeepAlive (p5);
			GC.KeepAlive (p6);
		}
	}

	/// <summary>
	/// Built once on first request and reused for every later registration of the getAppStatus
	/// callback.
	/// </summary>
	static Delegate? cb_getAppStatus;
#pragma warning disable 0169
	/// <summary>
	/// Named by the Register attribute's connector string on AppStatus, so it is found by name
	/// rather than called directly, which is why the unused-member warning is turned off around it;
	/// it wraps n_GetAppStatus in a delegate on first use.
	/// </summary>
	static Delegate GetGetAppStatusHandler ()
	{
		if (cb_getAppStatus == null)
			cb_getAppStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppStatus);
		return cb_getAppStatus;
	}

	/// <summary>
	/// Native callback for getAppStatus: finds the managed peer of the Java object and returns its
	/// AppStatus to Java.
	/// </summary>
	static IntPtr n_GetAppStatus (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer because the this reference belongs to the JNI caller and must not be freed
		// here.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.WalletApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// ToLocalJniHandle gives Java a new local reference of its own, while the managed wrapper
		// keeps its own.
		return JNIEnv.ToLocalJniHandle (__this.AppStatus);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplication']/method[@name='getAppStatus' and count(parameter)=0]"
	public virtual unsafe global::Com.Zallanex.Params.AppStatus AppStatus {
		// The third argument names the handler above, which links a managed override of this
		// getter to the Java getAppStatus.
		[Register ("getAppStatus", "()Lcom/zallanex/params/AppStatus;", "GetGetAppStatusHandler")]
		get {
			const string __id = "getAppStatus.()Lcom/zallanex/params/AppStatus;";
			// Virtual call by name and signature, so a Java subclass override also runs;
			// TransferLocalRef lets the wrapper take over and free the returned local reference,
			// and the ! is a null-forgiving mark that adds no runtime check.
			return global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.AppStatus> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_isMediaDefinition;
#pragma warning disable 0169
	static Delegate GetIsMediaDefinitionHandler ()
	{
		if (cb_isMediaDefinition == null)
			cb_isMediaDefinition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMediaDefinition);
		return cb_isMediaDefinition;
	}

	static bool n_IsMediaDefinition (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.WalletApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A Java boolean needs no conversion and is returned as is.
		return __this.IsMediaDefinition;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplication']/method[@name='isMediaDefinition' and count(parameter)=0]"
	public virtual unsafe bool IsMediaDefinition {
		[Register ("isMediaDefinition", "()Z", "GetIsMediaDefinitionHandler")]
		get {
			const string __id = "isMediaDefinition.()Z";
			// Returns the Java boolean directly; there is no reference to release.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
	}

	static Delegate? cb_getMetadata;
#pragma warning disable 0169
	static Delegate GetGetMetadataHandler ()
	{
		if (cb_getMetadata == null)
			cb_getMetadata = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMetadata);
		return cb_getMetadata;
	}

	static IntPtr n_GetMetadata (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.WalletApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Same as the AppStatus callback: the WalletMetadata result crosses back to Java as a
		// fresh local reference.
		return JNIEnv.ToLocalJniHandle (__this.Metadata);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplication']/method[@name='getMetadata' and count(parameter)=0]"
	public virtual unsafe global::Com.Zallanex.Params.WalletMetadata Metadata {
		[Register ("getMetadata", "()Lcom/zallanex/params/WalletMetadata;", "GetGetMetadataHandler")]
		get {
			const string __id = "getMetadata.()Lcom/zallanex/params/WalletMetadata;";
			// Wraps the returned WalletMetadata with TransferLocalRef, as AppStatus does.
			return global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.WalletMetadata> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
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
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.WalletApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A managed string cannot cross JNI as is, so the result is copied into a new Java string
		// whose local reference becomes Java's return value.
		return JNIEnv.NewString (__this.MetadataVersion);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplication']/method[@name='getMetadataVersion' and count(parameter)=0]"
	public virtual unsafe string? MetadataVersion {
		[Register ("getMetadataVersion", "()Ljava/lang/String;", "GetGetMetadataVersionHandler")]
		get {
			const string __id = "getMetadataVersion.()Ljava/lang/String;";
			// GetString copies the Java string into a .NET string and, with TransferLocalRef,
			// frees the local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_getParentId;
#pragma warning disable 0169
	static Delegate GetGetParentIdHandler ()
	{
		if (cb_getParentId == null)
			cb_getParentId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParentId);
		return cb_getParentId;
	}

	static IntPtr n_GetParentId (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.WalletApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.ParentId);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplication']/method[@name='getParentId' and count(parameter)=0]"
	public virtual unsafe string? ParentId {
		[Register ("getParentId", "()Ljava/lang/String;", "GetGetParentIdHandler")]
		get {
			const string __id = "getParentId.()Ljava/lang/String;";
			// Same string round trip as MetadataVersion.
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
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.WalletApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// An int crosses JNI by value, so the callback returns Qualifier unchanged.
		return __this.Qualifier;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplication']/method[@name='getQualifier' and count(parameter)=0]"
	public virtual unsafe int Qualifier {
		[Register ("getQualifier", "()I", "GetGetQualifierHandler")]
		get {
			const string __id = "getQualifier.()I";
			// Primitive int result; nothing to release.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}

	static Delegate? cb_getSeType;
#pragma warning disable 0169
	static Delegate GetGetSeTypeHandler ()
	{
		if (cb_getSeType == null)
			cb_getSeType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSeType);
		return cb_getSeType;
	}

	static IntPtr n_GetSeType (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.WalletApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SeType);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplication']/method[@name='getSeType' and count(parameter)=0]"
	public virtual unsafe global::Com.Zallanex.Params.SeType SeType {
		[Register ("getSeType", "()Lcom/zallanex/params/SeType;", "GetGetSeTypeHandler")]
		get {
			const string __id = "getSeType.()Lcom/zallanex/params/SeType;";
			// Wraps the returned SeType object with TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.SeType> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_getTechnologyName;
#pragma warning disable 0169
	static Delegate GetGetTechnologyNameHandler ()
	{
		if (cb_getTechnologyName == null)
			cb_getTechnologyName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTechnologyName);
		return cb_getTechnologyName;
	}

	static IntPtr n_GetTechnologyName (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.WalletApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The result is a Technologies object, not a string, so it goes back as a local reference.
		return JNIEnv.ToLocalJniHandle (__this.TechnologyName);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplication']/method[@name='getTechnologyName' and count(parameter)=0]"
	public virtual unsafe global::Com.Zallanex.Params.Technologies TechnologyName {
		[Register ("getTechnologyName", "()Lcom/zallanex/params/Technologies;", "GetGetTechnologyNameHandler")]
		get {
			const string __id = "getTechnologyName.()Lcom/zallanex/params/Technologies;";
			// Despite the name, this yields a Technologies wrapper rather than text.
			return global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.Technologies> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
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
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.WalletApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Same string round trip as MetadataVersion, for WalletAppId.
		return JNIEnv.NewString (__this.WalletAppId);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplication']/method[@name='getWalletAppId' and count(parameter)=0]"
	public virtual unsafe string? WalletAppId {
		[Register ("getWalletAppId", "()Ljava/lang/String;", "GetGetWalletAppIdHandler")]
		get {
			const string __id = "getWalletAppId.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_getWalletAppInfo;
#pragma warning disable 0169
	static Delegate GetGetWalletAppInfoHandler ()
	{
		if (cb_getWalletAppInfo == null)
			cb_getWalletAppInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWalletAppInfo);
		return cb_getWalletAppInfo;
	}

	static IntPtr n_GetWalletAppInfo (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.WalletApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.WalletAppInfo);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplication']/method[@name='getWalletAppInfo' and count(parameter)=0]"
	public virtual unsafe global::Com.Zallanex.Params.WalletApplicationInfo WalletAppInfo {
		[Register ("getWalletAppInfo", "()Lcom/zallanex/params/WalletApplicationInfo;", "GetGetWalletAppInfoHandler")]
		get {
			const string __id = "getWalletAppInfo.()Lcom/zallanex/params/WalletApplicationInfo;";
			// Each read asks Java again and wraps a new result; no value is cached on the managed
			// side, here or in the other getters.
			return global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.WalletApplicationInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_describeContents;
#pragma warning disable 0169
	static Delegate GetDescribeContentsHandler ()
	{
		if (cb_describeContents == null)
			cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
		return cb_describeContents;
	}

	static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.WalletApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Lets a managed override of DescribeContents answer the Parcelable describeContents call
		// from Java.
		return __this.DescribeContents ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplication']/method[@name='describeContents' and count(parameter)=0]"
	[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
	public virtual unsafe int DescribeContents ()
	{
		const string __id = "describeContents.()I";
		// Returns the Java implementation's value unless a managed subclass overrides this method.
		return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplication']/method[@name='deserialise' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[Register ("deserialise", "([B)Lcom/zallanex/params/WalletApplication;", "")]
	public static unsafe global::Com.Zallanex.Params.WalletApplication? Deserialise (byte[]? p0)
	{
		// Copies the managed bytes into a new Java byte array whose local reference the finally
		// block deletes.
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// Static call, so no instance is needed; the Java method's result is wrapped with
			// TransferLocalRef, and a Java null yields a null return.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("deserialise.([B)Lcom/zallanex/params/WalletApplication;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.WalletApplication> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// The Java array's contents are copied back into p0, so any change Java made to the
			// bytes shows in the caller's array; with a null p0 there is nothing to copy into or
			// delete.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			GC.KeepAlive (p0);
		}
	}

	static Delegate? cb_mergeApp_Lcom_zallanex_params_WalletApplication_;
#pragma warning disable 0169
	static Delegate GetMergeApp_Lcom_zallanex_params_WalletApplication_Handler ()
	{
		if (cb_mergeApp_Lcom_zallanex_params_WalletApplication_ == null)
			cb_mergeApp_Lcom_zallanex_params_WalletApplication_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MergeApp_Lcom_zallanex_params_WalletApplication_);
		return cb_mergeApp_Lcom_zallanex_params_WalletApplication_;
	}

	static void n_MergeApp_Lcom_zallanex_params_WalletApplication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.WalletApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The argument is looked up with DoNotTransfer too, as its reference belongs to the Java
		// caller.
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.WalletApplication> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.MergeApp (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplication']/method[@name='mergeApp' and count(parameter)=1 and parameter[1][@type='com.zallanex.params.WalletApplication']]"
	[Register ("mergeApp", "(Lcom/zallanex/params/WalletApplication;)V", "GetMergeApp_Lcom_zallanex_params_WalletApplication_Handler")]
	public virtual unsafe void MergeApp (global::Com.Zallanex.Params.WalletApplication? p0)
	{
		const string __id = "mergeApp.(Lcom/zallanex/params/WalletApplication;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null p0 reaches Java as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps p0 reachable until the call has used its raw handle.
			GC.KeepAlive (p0);
		}
	}

	static Delegate? cb_serialise;
#pragma warning disable 0169
	static Delegate GetSerialiseHandler ()
	{
		if (cb_serialise == null)
			cb_serialise = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Serialise);
		return cb_serialise;
	}

	static IntPtr n_Serialise (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.WalletApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The managed byte[] from Serialise is copied into a new Java array that becomes Java's
		// return value.
		return JNIEnv.NewArray (__this.Serialise ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplication']/method[@name='serialise' and count(parameter)=0]"
	[Register ("serialise", "()[B", "GetSerialiseHandler")]
	public virtual unsafe byte[]? Serialise ()
	{
		const string __id = "serialise.()[B";
		// GetArray copies the returned Java byte[] into a new managed array with element type byte
		// and frees the local reference.
		return (byte[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
	static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
	{
		if (cb_writeToParcel_Landroid_os_Parcel_I == null)
			cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
		return cb_writeToParcel_Landroid_os_Parcel_I;
	}

	static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.WalletApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// The int flags from Java are cast back to ParcelableWriteFlags before the managed
		// override sees them.
		var p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
		__this.WriteToParcel (p0, p1);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zallanex.params']/class[@name='WalletApplication']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
	[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
	public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
	{
		const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Flags go to Java as their int value.
			__args [1] = new JniArgumentValue ((int) p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// One table for the class, shared by every member above: it holds the Java class name and
	/// managed type and resolves the name.signature ids used in each call.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/zallanex/params/WalletApplication", typeof (WalletApplication));
}
