/*
 * Wraps a Java object that implements the SDK manager interface so managed code can call it
 * through JNI, and supplies the reverse path by which Java calls reach a managed implementation of
 * the same interface. A managed-to-Java call looks up a JNI method ID on the wrapped object's
 * runtime class once per instance, packs its arguments into a stack array of JValue, invokes the
 * method, converts the result back, and releases any local references it created for strings,
 * lists or arrays. A Java-to-managed call goes through a lazily built static delegate around an n_
 * method, which resolves the managed peer of the Java receiver, converts each argument, and
 * forwards to the interface member. The constructor must run before any call, because every method
 * ID lookup depends on the class reference it stores; Dispose releases that reference.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Com.Zendenix.Mobile.Sdk.Api;
using Com.Zendenix.Mobile.Sdk.Api.Listener;
using Com.Zendenix.Mobile.Sdk.Api.Types;

namespace Com.Zendenix.Mobile.Sdk.Api
{
    /// <summary>
    /// Binds this managed class to the Java interface's JNI name; DoNotGenerateAcw=true tells the
    /// Android build not to emit a Java callable wrapper for it, since it only wraps Java instances
    /// that already exist.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/zendenix/mobile/sdk/api/IZendenixMobileSdkManager", DoNotGenerateAcw=true)]
    internal class IZendenixMobileSdkManagerInvoker : global::Java.Lang.Object, global::Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManager
    {
        /// <summary>
        /// Peer member table keyed on the interface's JNI name and shared by every instance; it
        /// supplies both the JniPeerMembers override and the interface class handle that Validate
        /// checks against.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zendenix/mobile/sdk/api/IZendenixMobileSdkManager", typeof (IZendenixMobileSdkManagerInvoker));

        /// <summary>
        /// Handle of the interface class itself, not of the wrapped object's concrete class; only
        /// Validate uses it, for the instance-of test done before construction.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hidden from the debugger and from editor completion; the Java.Lang.Object base machinery
        /// reads this table when it resolves members against the interface.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Returns class_ref, the concrete class captured in the constructor, rather than the
        /// interface class; after Dispose it is IntPtr.Zero.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// The managed type recorded in the shared member table, reported to the base class
        /// alongside ThresholdClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the runtime class of the wrapped Java object, owned by this
        /// instance. It must be global because a local reference would be invalid once the
        /// constructor's JNI frame ends. Every GetMethodID call below passes it, so it must be
        /// non-zero before any member is used; it stays zero only before the constructor sets it
        /// and after Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns a managed object for a raw handle through the base lookup, which can reuse an
        /// existing peer; transfer states whether the caller's reference is adopted, released or
        /// left alone.
        /// </summary>
        public static IZendenixMobileSdkManager GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, since its result is the argument passed to base. It
        /// throws InvalidCastException when the Java object does not implement the interface,
        /// naming the object's actual Java class in the message. It returns the handle unchanged so
        /// it can sit inline in the base call.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            // JNIEnv.IsInstanceOf asks Java whether the object can be cast to the interface class
            // held in java_class_ref.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.zendenix.mobile.sdk.api.ZendenixMobileSdkManager'.");
            return handle;
        }

        /// <summary>
        /// Releases the class reference before the base class disposes of the object's own handle.
        /// The zero check together with the reset below makes a second Dispose call skip
        /// DeleteGlobalRef instead of deleting the same global reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            // Only a reference the constructor actually created is deleted.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            // Cleared even when already zero, so later reads of ThresholdClass see IntPtr.Zero.
            this.class_ref = IntPtr.Zero;
            // Lets Java.Lang.Object release the instance handle last, after this class has dropped
            // its own reference.
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate runs first inside the base call, so no peer is built around a handle whose
        /// object does not implement the interface.
        /// </summary>
        public IZendenixMobileSdkManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference to the concrete class of the wrapped
            // object; method IDs are then looked up on that class rather than on the interface.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            // Promotes the class to a global reference so it can be used in later calls, which run
            // in different JNI frames.
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            // The local reference is no longer needed once the global copy exists; deleting it
            // frees its slot in the JNI local reference table, which has a limited size.
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static and shared by every instance: holds the delegate through which Java's
        /// getAllNeonFiles reaches a managed implementation. It stays null until the handler getter
        /// first runs and is reused after that.
        /// </summary>
        static Delegate cb_getAllNeonFiles;
        /// <summary>
        /// Builds the delegate on first use by wrapping n_GetAllNeonFiles with
        /// JNINativeWrapper.CreateDelegate. The _JniMarshal_PP_L shape matches the n_ signature:
        /// two pointers (the JNI environment and the Java receiver) and a reference-typed return.
        /// </summary>
        static Delegate GetGetAllNeonFilesHandler ()
        {
            if (cb_getAllNeonFiles == null)
                cb_getAllNeonFiles = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAllNeonFiles));
            return cb_getAllNeonFiles;
        }

        /// <summary>
        /// Java-to-managed entry point: resolves the managed object behind native__this, reads its
        /// AllNeonFiles, and turns the managed list into a Java list local reference, which becomes
        /// the return value of the Java call.
        /// </summary>
        static IntPtr n_GetAllNeonFiles (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the receiver reference with the Java caller, so the managed
            // wrapper does not release a reference it does not own; every n_ method in this class
            // treats its receiver the same way.
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<INeonFile>.ToLocalJniHandle (__this.AllNeonFiles);
        }

        /// <summary>
        /// Per-instance cache of the JNI method ID. Zero means the ID has not been looked up yet,
        /// so the first read pays for GetMethodID and later reads reuse the stored ID.
        /// </summary>
        IntPtr id_getAllNeonFiles;
        public IList<INeonFile> AllNeonFiles {
            get {
                // The descriptor ()Ljava/util/List; names a method with no parameters that returns
                // a java.util.List; the name and the descriptor must both match the Java
                // declaration, or the lookup raises an error instead of returning an ID.
                if (id_getAllNeonFiles == IntPtr.Zero)
                    id_getAllNeonFiles = JNIEnv.GetMethodID (class_ref, "getAllNeonFiles", "()Ljava/util/List;");
                // TransferLocalRef hands the returned local reference to the JavaList wrapper,
                // which takes over releasing it.
                return JavaList<INeonFile>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllNeonFiles), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for the Java getter isCertificatePinningActive; the _Z ending of
        /// _JniMarshal_PP_Z marks a JNI boolean return.
        /// </summary>
        static Delegate cb_isCertificatePinningActive;
        static Delegate GetIsCertificatePinningActiveHandler ()
        {
            if (cb_isCertificatePinningActive == null)
                cb_isCertificatePinningActive = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsCertificatePinningActive));
            return cb_isCertificatePinningActive;
        }

        /// <summary>
        /// Forwards a Java read of the flag to the managed CertificatePinningActive getter and
        /// returns its value as the JNI boolean.
        /// </summary>
        static bool n_IsCertificatePinningActive (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CertificatePinningActive;
        }

        /// <summary>
        /// Setter counterpart: _JniMarshal_PPZ_V takes the receiver pair plus one boolean and
        /// returns nothing, which matches setCertificatePinningActive(boolean).
        /// </summary>
        static Delegate cb_setCertificatePinningActive_Z;
        static Delegate GetSetCertificatePinningActive_ZHandler ()
        {
            if (cb_setCertificatePinningActive_Z == null)
                cb_setCertificatePinningActive_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetCertificatePinningActive_Z));
            return cb_setCertificatePinningActive_Z;
        }

        /// <summary>
        /// The boolean arrives already converted, so unlike reference arguments it needs no
        /// GetObject lookup before it is assigned.
        /// </summary>
        static void n_SetCertificatePinningActive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CertificatePinningActive = p0;
        }

        /// <summary>
        /// The getter and setter are distinct Java methods with distinct IDs, so each has its own
        /// cache; reading the property never resolves the setter's ID, and writing it never
        /// resolves the getter's.
        /// </summary>
        IntPtr id_isCertificatePinningActive;
        IntPtr id_setCertificatePinningActive_Z;
        /// <summary>
        /// Maps the Java pair isCertificatePinningActive and setCertificatePinningActive onto one
        /// managed property. Every read and every write crosses into Java; only the method IDs are
        /// cached on the managed side, never the flag.
        /// </summary>
        public unsafe bool CertificatePinningActive {
            get {
                if (id_isCertificatePinningActive == IntPtr.Zero)
                    id_isCertificatePinningActive = JNIEnv.GetMethodID (class_ref, "isCertificatePinningActive", "()Z");
                // CallBooleanMethod invokes the method on the wrapped instance through Handle and
                // converts the JNI boolean to bool.
                return JNIEnv.CallBooleanMethod (Handle, id_isCertificatePinningActive);
            }
            set {
                if (id_setCertificatePinningActive_Z == IntPtr.Zero)
                    id_setCertificatePinningActive_Z = JNIEnv.GetMethodID (class_ref, "setCertificatePinningActive", "(Z)V");
                // A one-slot JValue array on the stack carries the argument; the stack memory
                // lasts until the setter returns, which covers the whole Java call. The stackalloc
                // pointer is why the property is marked unsafe.
                JValue* __args = stackalloc JValue [1];
                // Example: assigning true stores a JValue holding true in slot 0, and the call
                // below runs setCertificatePinningActive(true) on the wrapped object.
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod (Handle, id_setCertificatePinningActive_Z, __args);
            }
        }

        /// <summary>
        /// Delegate for Java's getCurrentSecurityCategory, with the same reference-returning
        /// _JniMarshal_PP_L shape as the list getter.
        /// </summary>
        static Delegate cb_getCurrentSecurityCategory;
        static Delegate GetGetCurrentSecurityCategoryHandler ()
        {
            if (cb_getCurrentSecurityCategory == null)
                cb_getCurrentSecurityCategory = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCurrentSecurityCategory));
            return cb_getCurrentSecurityCategory;
        }

        /// <summary>
        /// Reads the managed CurrentSecurityCategory and returns it to Java as a new local
        /// reference produced by JNIEnv.ToLocalJniHandle.
        /// </summary>
        static IntPtr n_GetCurrentSecurityCategory (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.CurrentSecurityCategory);
        }

        /// <summary>
        /// Cached ID for getCurrentSecurityCategory, resolved on the first read.
        /// </summary>
        IntPtr id_getCurrentSecurityCategory;
        /// <summary>
        /// Read-only, because the interface declares only a getter here, so no setter ID or setter
        /// callback exists for it.
        /// </summary>
        public SecurityCategory CurrentSecurityCategory {
            get {
                if (id_getCurrentSecurityCategory == IntPtr.Zero)
                    id_getCurrentSecurityCategory = JNIEnv.GetMethodID (class_ref, "getCurrentSecurityCategory", "()Lcom/zendenix/mobile/sdk/api/types/SecurityCategory;");
                // The call returns a local reference; GetObject with TransferLocalRef finds or
                // creates the SecurityCategory wrapper for it and takes over that reference.
                return global::Java.Lang.Object.GetObject<SecurityCategory> (JNIEnv.CallObjectMethod (Handle, id_getCurrentSecurityCategory), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for Java's isRegisteredToBackend; a boolean-returning shape with no arguments
        /// beyond the receiver pair.
        /// </summary>
        static Delegate cb_isRegisteredToBackend;
        static Delegate GetIsRegisteredToBackendHandler ()
        {
            if (cb_isRegisteredToBackend == null)
                cb_isRegisteredToBackend = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsRegisteredToBackend));
            return cb_isRegisteredToBackend;
        }

        /// <summary>
        /// Forwards the Java query to the managed IsRegisteredToBackend and returns its answer.
        /// </summary>
        static bool n_IsRegisteredToBackend (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsRegisteredToBackend;
        }

        /// <summary>
        /// Cached ID for isRegisteredToBackend.
        /// </summary>
        IntPtr id_isRegisteredToBackend;
        /// <summary>
        /// Read-only boolean query; the descriptor ()Z means no parameters and a boolean result.
        /// </summary>
        public bool IsRegisteredToBackend {
            get {
                if (id_isRegisteredToBackend == IntPtr.Zero)
                    id_isRegisteredToBackend = JNIEnv.GetMethodID (class_ref, "isRegisteredToBackend", "()Z");
                // Each read asks the Java object again, so the value reflects the current state of
                // the Java side rather than a stored copy.
                return JNIEnv.CallBooleanMethod (Handle, id_isRegisteredToBackend);
            }
        }

        /// <summary>
        /// Delegate for Java's isStarted, built lazily like the others and shared across instances.
        /// </summary>
        static Delegate cb_isStarted;
        static Delegate GetIsStartedHandler ()
        {
            if (cb_isStarted == null)
                cb_isStarted = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsStarted));
            return cb_isStarted;
        }

        /// <summary>
        /// Forwards the Java query to the managed IsStarted property.
        /// </summary>
        static bool n_IsStarted (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsStarted;
        }

        IntPtr id_isStarted;
        /// <summary>
        /// Read-only boolean mapped to isStarted with descriptor ()Z; it has no setter.
        /// </summary>
        public bool IsStarted {
            get {
                if (id_isStarted == IntPtr.Zero)
                    id_isStarted = JNIEnv.GetMethodID (class_ref, "isStarted", "()Z");
                return JNIEnv.CallBooleanMethod (Handle, id_isStarted);
            }
        }

        /// <summary>
        /// Getter delegate for isLcProjectAddressingModeActive; this property has the same
        /// two-method shape as CertificatePinningActive.
        /// </summary>
        static Delegate cb_isLcProjectAddressingModeActive;
        static Delegate GetIsLcProjectAddressingModeActiveHandler ()
        {
            if (cb_isLcProjectAddressingModeActive == null)
                cb_isLcProjectAddressingModeActive = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsLcProjectAddressingModeActive));
            return cb_isLcProjectAddressingModeActive;
        }

        /// <summary>
        /// Returns the managed LcProjectAddressingModeActive value to the Java caller as a JNI
        /// boolean.
        /// </summary>
        static bool n_IsLcProjectAddressingModeActive (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.LcProjectAddressingModeActive;
        }

        /// <summary>
        /// Setter delegate; the _Z suffix in the field name mirrors the single boolean parameter in
        /// the Java signature.
        /// </summary>
        static Delegate cb_setLcProjectAddressingModeActive_Z;
        static Delegate GetSetLcProjectAddressingModeActive_ZHandler ()
        {
            if (cb_setLcProjectAddressingModeActive_Z == null)
                cb_setLcProjectAddressingModeActive_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetLcProjectAddressingModeActive_Z));
            return cb_setLcProjectAddressingModeActive_Z;
        }

        /// <summary>
        /// Writes the Java-supplied boolean into the managed property.
        /// </summary>
        static void n_SetLcProjectAddressingModeActive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.LcProjectAddressingModeActive = p0;
        }

        /// <summary>
        /// Separate cached IDs for the getter and setter, each resolved the first time its side of
        /// the property is used.
        /// </summary>
        IntPtr id_isLcProjectAddressingModeActive;
        IntPtr id_setLcProjectAddressingModeActive_Z;
        /// <summary>
        /// Property mapped onto isLcProjectAddressingModeActive and
        /// setLcProjectAddressingModeActive with descriptors ()Z and (Z)V.
        /// </summary>
        public unsafe bool LcProjectAddressingModeActive {
            get {
                if (id_isLcProjectAddressingModeActive == IntPtr.Zero)
                    id_isLcProjectAddressingModeActive = JNIEnv.GetMethodID (class_ref, "isLcProjectAddressingModeActive", "()Z");
                return JNIEnv.CallBooleanMethod (Handle, id_isLcProjectAddressingModeActive);
            }
            set {
                // The setter looks up its own ID on first use; an earlier read does not resolve
                // it.
                if (id_setLcProjectAddressingModeActive_Z == IntPtr.Zero)
                    id_setLcProjectAddressingModeActive_Z = JNIEnv.GetMethodID (class_ref, "setLcProjectAddressingModeActive", "(Z)V");
                // One JValue slot is enough because (Z)V declares exactly one parameter.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod (Handle, id_setLcProjectAddressingModeActive_Z, __args);
            }
        }

        /// <summary>
        /// Delegate for getNumberOfLcMessagesToBackend; _JniMarshal_PP_I returns a JNI int.
        /// </summary>
        static Delegate cb_getNumberOfLcMessagesToBackend;
        static Delegate GetGetNumberOfLcMessagesToBackendHandler ()
        {
            if (cb_getNumberOfLcMessagesToBackend == null)
                cb_getNumberOfLcMessagesToBackend = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetNumberOfLcMessagesToBackend));
            return cb_getNumberOfLcMessagesToBackend;
        }

        /// <summary>
        /// Returns the managed count to Java unchanged; Java int and C# int are both 32-bit signed.
        /// </summary>
        static int n_GetNumberOfLcMessagesToBackend (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NumberOfLcMessagesToBackend;
        }

        IntPtr id_getNumberOfLcMessagesToBackend;
        /// <summary>
        /// Read-only count read from getNumberOfLcMessagesToBackend with descriptor ()I.
        /// </summary>
        public int NumberOfLcMessagesToBackend {
            get {
                // The ID is resolved once; CallIntMethod then returns the Java int directly, with
                // no wrapper object involved.
                if (id_getNumberOfLcMessagesToBackend == IntPtr.Zero)
                    id_getNumberOfLcMessagesToBackend = JNIEnv.GetMethodID (class_ref, "getNumberOfLcMessagesToBackend", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getNumberOfLcMessagesToBackend);
            }
        }

        /// <summary>
        /// Delegate for Java's getVersion, which returns a reference (a Java String).
        /// </summary>
        static Delegate cb_getVersion;
        static Delegate GetGetVersionHandler ()
        {
            if (cb_getVersion == null)
                cb_getVersion = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVersion));
            return cb_getVersion;
        }

        /// <summary>
        /// JNIEnv.NewString creates a Java string local reference from the managed Version value,
        /// and that reference is the result Java receives.
        /// </summary>
        static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Version);
        }

        IntPtr id_getVersion;
        /// <summary>
        /// Read-only string taken from getVersion with descriptor ()Ljava/lang/String;.
        /// </summary>
        public string Version {
            get {
                if (id_getVersion == IntPtr.Zero)
                    id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
                // GetString with TransferLocalRef converts the returned Java string to a managed
                // string and takes over releasing the local reference.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVersion), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for connectToReader; _JniMarshal_PPLI_V matches the receiver pair, one
        /// reference argument, one int argument and a void return.
        /// </summary>
        static Delegate cb_connectToReader_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_I;
        static Delegate GetConnectToReader_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_IHandler ()
        {
            if (cb_connectToReader_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_I == null)
                cb_connectToReader_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_ConnectToReader_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_I));
            return cb_connectToReader_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_I;
        }

        /// <summary>
        /// Converts the Java report reference to its managed IReaderFoundReport peer without taking
        /// ownership and passes the int through unchanged.
        /// </summary>
        static void n_ConnectToReader_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer again: the argument reference belongs to the Java caller for the
            // duration of the call.
            var p0 = global::Java.Lang.Object.GetObject<IReaderFoundReport> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ConnectToReader (p0, p1);
        }

        /// <summary>
        /// Cached ID for connectToReader with its two-parameter descriptor.
        /// </summary>
        IntPtr id_connectToReader_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_I;
        /// <summary>
        /// Calls connectToReader(ReaderFoundReport, int) on the wrapped object. The report argument
        /// must derive from Java.Lang.Object, because its handle is read through that cast.
        /// </summary>
        public unsafe void ConnectToReader (IReaderFoundReport p0, int p1)
        {
            // The descriptor (Lcom/.../ReaderFoundReport;I)V lists one object parameter and one
            // int, and a void result.
            if (id_connectToReader_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_I == IntPtr.Zero)
                id_connectToReader_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_I = JNIEnv.GetMethodID (class_ref, "connectToReader", "(Lcom/zendenix/mobile/sdk/api/types/ReaderFoundReport;I)V");
            // Two JValue slots, filled in the same order as the descriptor's parameters.
            JValue* __args = stackalloc JValue [2];
            // A null report is passed as IntPtr.Zero, which Java sees as null; otherwise the
            // existing handle is passed and no new reference is created.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The int goes into the second slot as a plain value.
            __args [1] = new JValue (p1);
            // The method returns nothing, so there is no result to convert and no local reference
            // to release afterwards.
            JNIEnv.CallVoidMethod (Handle, id_connectToReader_Lcom_zendenix_mobile_sdk_api_types_ReaderFoundReport_I, __args);
        }

        /// <summary>
        /// Delegate for getAllNeonFilesWithState; _JniMarshal_PPL_L takes one reference argument
        /// and returns a reference.
        /// </summary>
        static Delegate cb_getAllNeonFilesWithState_Lcom_zendenix_mobile_sdk_api_types_NeonFileState_;
        static Delegate GetGetAllNeonFilesWithState_Lcom_zendenix_mobile_sdk_api_types_NeonFileState_Handler ()
        {
            if (cb_getAllNeonFilesWithState_Lcom_zendenix_mobile_sdk_api_types_NeonFileState_ == null)
                cb_getAllNeonFilesWithState_Lcom_zendenix_mobile_sdk_api_types_NeonFileState_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetAllNeonFilesWithState_Lcom_zendenix_mobile_sdk_api_types_NeonFileState_));
            return cb_getAllNeonFilesWithState_Lcom_zendenix_mobile_sdk_api_types_NeonFileState_;
        }

        /// <summary>
        /// Looks up the managed NeonFileState for the argument, calls the managed filter method,
        /// and returns its list to Java as a Java list local reference.
        /// </summary>
        static IntPtr n_GetAllNeonFilesWithState_Lcom_zendenix_mobile_sdk_api_types_NeonFileState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The state argument is only borrowed from the Java caller, as DoNotTransfer
            // indicates.
            var p0 = global::Java.Lang.Object.GetObject<NeonFileState> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JavaList<INeonFile>.ToLocalJniHandle (__this.GetAllNeonFilesWithState (p0));
        }

        IntPtr id_getAllNeonFilesWithState_Lcom_zendenix_mobile_sdk_api_types_NeonFileState_;
        /// <summary>
        /// Returns the files the Java method reports for the given state; the state's handle, or
        /// IntPtr.Zero for null, is the only argument.
        /// </summary>
        public unsafe IList<INeonFile> GetAllNeonFilesWithState (NeonFileState p0)
        {
            if (id_getAllNeonFilesWithState_Lcom_zendenix_mobile_sdk_api_types_NeonFileState_ == IntPtr.Zero)
                id_getAllNeonFilesWithState_Lcom_zendenix_mobile_sdk_api_types_NeonFileState_ = JNIEnv.GetMethodID (class_ref, "getAllNeonFilesWithState", "(Lcom/zendenix/mobile/sdk/api/types/NeonFileState;)Ljava/util/List;");
            JValue* __args = stackalloc JValue [1];
            // Unlike the interface-typed parameters, NeonFileState is cast to Java.Lang.Object
            // before its Handle is read.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The Java List result arrives as a local reference, and the JavaList wrapper adopts
            // it through TransferLocalRef.
            return JavaList<INeonFile>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllNeonFilesWithState_Lcom_zendenix_mobile_sdk_api_types_NeonFileState_, __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate for handlePushMessage, which takes one reference and returns void
        /// (_JniMarshal_PPL_V).
        /// </summary>
        static Delegate cb_handlePushMessage_Ljava_lang_Object_;
        static Delegate GetHandlePushMessage_Ljava_lang_Object_Handler ()
        {
            if (cb_handlePushMessage_Ljava_lang_Object_ == null)
                cb_handlePushMessage_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_HandlePushMessage_Ljava_lang_Object_));
            return cb_handlePushMessage_Ljava_lang_Object_;
        }

        /// <summary>
        /// Wraps whatever Java object was passed as a plain Java.Lang.Object and hands it to the
        /// managed HandlePushMessage.
        /// </summary>
        static void n_HandlePushMessage_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is wrapped as the base Java.Lang.Object type, because the Java
            // parameter is declared as java.lang.Object.
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.HandlePushMessage (p0);
        }

        IntPtr id_handlePushMessage_Ljava_lang_Object_;
        /// <summary>
        /// Forwards any Java object to handlePushMessage, whose descriptor (Ljava/lang/Object;)V
        /// accepts any reference type.
        /// </summary>
        public unsafe void HandlePushMessage (global::Java.Lang.Object p0)
        {
            if (id_handlePushMessage_Ljava_lang_Object_ == IntPtr.Zero)
                id_handlePushMessage_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "handlePushMessage", "(Ljava/lang/Object;)V");
            JValue* __args = stackalloc JValue [1];
            // The parameter is already a Java.Lang.Object, so its Handle is read directly without
            // a cast; null becomes IntPtr.Zero.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
            JNIEnv.CallVoidMethod (Handle, id_handlePushMessage_Ljava_lang_Object_, __args);
        }

        /// <summary>
        /// Delegate for the two-argument initiateRegistrationWithBackend overload; both arguments
        /// are references, hence _JniMarshal_PPLL_V.
        /// </summary>
        static Delegate cb_initiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_;
        static Delegate GetInitiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_Handler ()
        {
            if (cb_initiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_ == null)
                cb_initiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_InitiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_));
            return cb_initiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_;
        }

        /// <summary>
        /// Converts the Java string into a managed string, and the confirmation-method reference
        /// into its managed peer, before forwarding.
        /// </summary>
        static void n_InitiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString with DoNotTransfer copies the text out and leaves the Java string
            // reference to the caller.
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The enum-like argument is wrapped through GetObject, just like other class-typed
            // parameters.
            var p1 = global::Java.Lang.Object.GetObject<LcConfirmationMethod> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.InitiateRegistrationWithBackend (p0, p1);
        }

        IntPtr id_initiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_;
        /// <summary>
        /// Two-argument overload. Its ID is cached separately from the four-argument one, because
        /// JNI resolves each descriptor to its own method ID.
        /// </summary>
        public unsafe void InitiateRegistrationWithBackend (string p0, LcConfirmationMethod p1)
        {
            if (id_initiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_ == IntPtr.Zero)
                id_initiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_ = JNIEnv.GetMethodID (class_ref, "initiateRegistrationWithBackend", "(Ljava/lang/String;Lcom/zendenix/mobile/sdk/api/types/LcConfirmationMethod;)V");
            // A new Java string is created from p0 for the call; this local reference is owned
            // here and must be deleted afterwards.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            // The confirmation method passes as its existing handle, or IntPtr.Zero for null.
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            JNIEnv.CallVoidMethod (Handle, id_initiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_, __args);
            // Deleted only after CallVoidMethod returns, because Java needs the string during the
            // call; deleting it earlier would hand Java an invalid reference.
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Delegate for the four-argument overload; _JniMarshal_PPLLLL_V takes four references
        /// after the receiver pair.
        /// </summary>
        static Delegate cb_initiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_;
        static Delegate GetInitiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_Handler ()
        {
            if (cb_initiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_ == null)
                cb_initiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLL_V (n_InitiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_));
            return cb_initiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_;
        }

        /// <summary>
        /// Converts two strings and two wrapped objects in declaration order and forwards all four
        /// to the managed overload.
        /// </summary>
        static void n_InitiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<LcConfirmationMethod> (native_p1, JniHandleOwnership.DoNotTransfer);
            // The second string is converted the same way as the first, and its reference is left
            // with the Java caller.
            var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            var p3 = global::Java.Lang.Object.GetObject<PushType> (native_p3, JniHandleOwnership.DoNotTransfer);
            __this.InitiateRegistrationWithBackend (p0, p1, p2, p3);
        }

        IntPtr id_initiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_;
        /// <summary>
        /// Four-argument overload whose descriptor reads String, LcConfirmationMethod, String,
        /// PushType; the __args slots below must follow that order exactly.
        /// </summary>
        public unsafe void InitiateRegistrationWithBackend (string p0, LcConfirmationMethod p1, string p2, PushType p3)
        {
            if (id_initiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_ == IntPtr.Zero)
                id_initiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_ = JNIEnv.GetMethodID (class_ref, "initiateRegistrationWithBackend", "(Ljava/lang/String;Lcom/zendenix/mobile/sdk/api/types/LcConfirmationMethod;Ljava/lang/String;Lcom/zendenix/mobile/sdk/api/types/PushType;)V");
            // Both strings get their own local references, created before the argument array is
            // filled and released after the call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            // Example slot layout: index 0 holds p0's string, index 1 the confirmation method,
            // index 2 p2's string, and index 3 the push type.
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            __args [2] = new JValue (native_p2);
            __args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
            JNIEnv.CallVoidMethod (Handle, id_initiateRegistrationWithBackend_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_LcConfirmationMethod_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_, __args);
            // Both local string references are released once the Java method has returned.
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p2);
        }

        /// <summary>
        /// Delegate for isNeonFileDefaultActive; _JniMarshal_PPLL_Z takes two references and
        /// returns a boolean.
        /// </summary>
        static Delegate cb_isNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_;
        static Delegate GetIsNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_Handler ()
        {
            if (cb_isNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_ == null)
                cb_isNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_Z (n_IsNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_));
            return cb_isNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_;
        }

        /// <summary>
        /// Wraps the file and the mode as managed peers and returns the managed answer to Java.
        /// </summary>
        static bool n_IsNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<INeonFile> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<NeonFileDefaultMode> (native_p1, JniHandleOwnership.DoNotTransfer);
            return __this.IsNeonFileDefaultActive (p0, p1);
        }

        IntPtr id_isNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_;
        /// <summary>
        /// Asks Java whether the given file is default-active for the given mode; both arguments
        /// are passed as existing handles, so nothing needs releasing after the call.
        /// </summary>
        public unsafe bool IsNeonFileDefaultActive (INeonFile p0, NeonFileDefaultMode p1)
        {
            if (id_isNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_ == IntPtr.Zero)
                id_isNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_ = JNIEnv.GetMethodID (class_ref, "isNeonFileDefaultActive", "(Lcom/zendenix/mobile/sdk/api/types/NeonFile;Lcom/zendenix/mobile/sdk/api/types/NeonFileDefaultMode;)Z");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            // CallBooleanMethod with an argument array converts the JNI boolean result to bool.
            return JNIEnv.CallBooleanMethod (Handle, id_isNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_, __args);
        }

        /// <summary>
        /// Delegate for isRfInterfaceActive; one reference argument and a boolean return, so
        /// _JniMarshal_PPL_Z.
        /// </summary>
        static Delegate cb_isRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
        static Delegate GetIsRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler ()
        {
            if (cb_isRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ == null)
                cb_isRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_IsRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_));
            return cb_isRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
        }

        /// <summary>
        /// Wraps the RfInterface argument and forwards the query to the managed implementation.
        /// </summary>
        static bool n_IsRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<RfInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.IsRfInterfaceActive (p0);
        }

        IntPtr id_isRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
        /// <summary>
        /// Queries isRfInterfaceActive for one interface value; a null argument passes as
        /// IntPtr.Zero.
        /// </summary>
        public unsafe bool IsRfInterfaceActive (RfInterface p0)
        {
            if (id_isRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ == IntPtr.Zero)
                id_isRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNIEnv.GetMethodID (class_ref, "isRfInterfaceActive", "(Lcom/zendenix/mobile/sdk/api/types/RfInterface;)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            return JNIEnv.CallBooleanMethod (Handle, id_isRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_, __args);
        }

        /// <summary>
        /// Delegate for isRfInterfaceHardwareEnabled. It has the same marshal shape as
        /// isRfInterfaceActive but is a separate Java method with a separate delegate.
        /// </summary>
        static Delegate cb_isRfInterfaceHardwareEnabled_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
        static Delegate GetIsRfInterfaceHardwareEnabled_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler ()
        {
            if (cb_isRfInterfaceHardwareEnabled_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ == null)
                cb_isRfInterfaceHardwareEnabled_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_IsRfInterfaceHardwareEnabled_Lcom_zendenix_mobile_sdk_api_types_RfInterface_));
            return cb_isRfInterfaceHardwareEnabled_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
        }

        static bool n_IsRfInterfaceHardwareEnabled_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<RfInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.IsRfInterfaceHardwareEnabled (p0);
        }

        IntPtr id_isRfInterfaceHardwareEnabled_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
        /// <summary>
        /// Asks whether the hardware behind the given interface is enabled. Its ID is resolved
        /// independently of the two other RfInterface queries, since each is a different Java
        /// method.
        /// </summary>
        public unsafe bool IsRfInterfaceHardwareEnabled (RfInterface p0)
        {
            if (id_isRfInterfaceHardwareEnabled_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ == IntPtr.Zero)
                id_isRfInterfaceHardwareEnabled_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNIEnv.GetMethodID (class_ref, "isRfInterfaceHardwareEnabled", "(Lcom/zendenix/mobile/sdk/api/types/RfInterface;)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            return JNIEnv.CallBooleanMethod (Handle, id_isRfInterfaceHardwareEnabled_Lcom_zendenix_mobile_sdk_api_types_RfInterface_, __args);
        }

        /// <summary>
        /// Delegate for isRfInterfaceHardwareSupported, which completes the three boolean queries
        /// that take an RfInterface.
        /// </summary>
        static Delegate cb_isRfInterfaceHardwareSupported_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
        static Delegate GetIsRfInterfaceHardwareSupported_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler ()
        {
            if (cb_isRfInterfaceHardwareSupported_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ == null)
                cb_isRfInterfaceHardwareSupported_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_IsRfInterfaceHardwareSupported_Lcom_zendenix_mobile_sdk_api_types_RfInterface_));
            return cb_isRfInterfaceHardwareSupported_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
        }

        static bool n_IsRfInterfaceHardwareSupported_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<RfInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.IsRfInterfaceHardwareSupported (p0);
        }

        IntPtr id_isRfInterfaceHardwareSupported_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
        /// <summary>
        /// Asks whether the hardware for the given interface is supported; the call pattern matches
        /// the enabled and active queries, differing only in the Java method name.
        /// </summary>
        public unsafe bool IsRfInterfaceHardwareSupported (RfInterface p0)
        {
            if (id_isRfInterfaceHardwareSupported_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ == IntPtr.Zero)
                id_isRfInterfaceHardwareSupported_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNIEnv.GetMethodID (class_ref, "isRfInterfaceHardwareSupported", "(Lcom/zendenix/mobile/sdk/api/types/RfInterface;)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            return JNIEnv.CallBooleanMethod (Handle, id_isRfInterfaceHardwareSupported_Lcom_zendenix_mobile_sdk_api_types_RfInterface_, __args);
        }

        /// <summary>
        /// Delegate for registerForBackendEvents; the listener arrives as one reference, so
        /// _JniMarshal_PPL_V.
        /// </summary>
        static Delegate cb_registerForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_;
        static Delegate GetRegisterForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_Handler ()
        {
            if (cb_registerForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_ == null)
                cb_registerForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RegisterForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_));
            return cb_registerForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_;
        }

        /// <summary>
        /// Converts the Java listener reference into its managed IBackendEventListener peer and
        /// registers it on the managed implementation.
        /// </summary>
        static void n_RegisterForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The listener reference is borrowed with DoNotTransfer; the wrapper does not take
            // ownership of the Java listener.
            var p0 = global::Java.Lang.Object.GetObject<IBackendEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RegisterForBackendEvents (p0);
        }

        IntPtr id_registerForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_;
        /// <summary>
        /// Passes the listener's handle to registerForBackendEvents. The listener must derive from
        /// Java.Lang.Object, since its handle is read through that cast.
        /// </summary>
        public unsafe void RegisterForBackendEvents (IBackendEventListener p0)
        {
            if (id_registerForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_ == IntPtr.Zero)
                id_registerForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_ = JNIEnv.GetMethodID (class_ref, "registerForBackendEvents", "(Lcom/zendenix/mobile/sdk/api/listener/BackendEventListener;)V");
            JValue* __args = stackalloc JValue [1];
            // Passing the handle of the same listener instance to the matching unregister call
            // refers to the same Java object.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_registerForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_, __args);
        }

        /// <summary>
        /// Delegate for registerForLcMessageEvents, built once and shared like the other callback
        /// delegates.
        /// </summary>
        static Delegate cb_registerForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_;
        static Delegate GetRegisterForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_Handler ()
        {
            if (cb_registerForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_ == null)
                cb_registerForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RegisterForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_));
            return cb_registerForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_;
        }

        static void n_RegisterForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<ILcMessageEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RegisterForLcMessageEvents (p0);
        }

        IntPtr id_registerForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_;
        /// <summary>
        /// Registers an LcMessageEventListener by handle; a null listener is sent to Java as null.
        /// </summary>
        public unsafe void RegisterForLcMessageEvents (ILcMessageEventListener p0)
        {
            if (id_registerForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_ == IntPtr.Zero)
                id_registerForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_ = JNIEnv.GetMethodID (class_ref, "registerForLcMessageEvents", "(Lcom/zendenix/mobile/sdk/api/listener/LcMessageEventListener;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_registerForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_, __args);
        }

        /// <summary>
        /// Delegate for registerForNeonFileEvents.
        /// </summary>
        static Delegate cb_registerForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_;
        static Delegate GetRegisterForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_Handler ()
        {
            if (cb_registerForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_ == null)
                cb_registerForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RegisterForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_));
            return cb_registerForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_;
        }

        static void n_RegisterForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<INeonFileEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RegisterForNeonFileEvents (p0);
        }

        IntPtr id_registerForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_;
        /// <summary>
        /// Registers a NeonFileEventListener through registerForNeonFileEvents, using the same
        /// handle-passing pattern as the other listener registrations.
        /// </summary>
        public unsafe void RegisterForNeonFileEvents (INeonFileEventListener p0)
        {
            if (id_registerForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_ == IntPtr.Zero)
                id_registerForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_ = JNIEnv.GetMethodID (class_ref, "registerForNeonFileEvents", "(Lcom/zendenix/mobile/sdk/api/listener/NeonFileEventListener;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_registerForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_, __args);
        }

        /// <summary>
        /// Delegate for registerForReaderEvents.
        /// </summary>
        static Delegate cb_registerForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_;
        static Delegate GetRegisterForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_Handler ()
        {
            if (cb_registerForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_ == null)
                cb_registerForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RegisterForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_));
            return cb_registerForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_;
        }

        static void n_RegisterForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<IReaderEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RegisterForReaderEvents (p0);
        }

        IntPtr id_registerForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_;
        /// <summary>
        /// Registers a ReaderEventListener by passing its existing Java handle.
        /// </summary>
        public unsafe void RegisterForReaderEvents (IReaderEventListener p0)
        {
            if (id_registerForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_ == IntPtr.Zero)
                id_registerForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_ = JNIEnv.GetMethodID (class_ref, "registerForReaderEvents", "(Lcom/zendenix/mobile/sdk/api/listener/ReaderEventListener;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_registerForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_, __args);
        }

        /// <summary>
        /// Delegate for registerForSdkEvents.
        /// </summary>
        static Delegate cb_registerForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_;
        static Delegate GetRegisterForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_Handler ()
        {
            if (cb_registerForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_ == null)
                cb_registerForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RegisterForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_));
            return cb_registerForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_;
        }

        static void n_RegisterForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<ISdkEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RegisterForSdkEvents (p0);
        }

        IntPtr id_registerForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_;
        /// <summary>
        /// Registers an SdkEventListener with the wrapped object; nothing is returned and no
        /// reference is created here.
        /// </summary>
        public unsafe void RegisterForSdkEvents (ISdkEventListener p0)
        {
            if (id_registerForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_ == IntPtr.Zero)
                id_registerForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_ = JNIEnv.GetMethodID (class_ref, "registerForSdkEvents", "(Lcom/zendenix/mobile/sdk/api/listener/SdkEventListener;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_registerForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_, __args);
        }

        /// <summary>
        /// Delegate for registerWithBackend, whose only argument is a string reference.
        /// </summary>
        static Delegate cb_registerWithBackend_Ljava_lang_String_;
        static Delegate GetRegisterWithBackend_Ljava_lang_String_Handler ()
        {
            if (cb_registerWithBackend_Ljava_lang_String_ == null)
                cb_registerWithBackend_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RegisterWithBackend_Ljava_lang_String_));
            return cb_registerWithBackend_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the incoming Java string to a managed string and forwards it.
        /// </summary>
        static void n_RegisterWithBackend_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null Java string reference is passed to GetString as-is; the reference stays owned
            // by the Java caller.
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RegisterWithBackend (p0);
        }

        IntPtr id_registerWithBackend_Ljava_lang_String_;
        /// <summary>
        /// Sends one string to registerWithBackend; the Java string is created just for the call.
        /// </summary>
        public unsafe void RegisterWithBackend (string p0)
        {
            if (id_registerWithBackend_Ljava_lang_String_ == IntPtr.Zero)
                id_registerWithBackend_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerWithBackend", "(Ljava/lang/String;)V");
            // Creates the local Java string that slot 0 carries.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_registerWithBackend_Ljava_lang_String_, __args);
            // Released after the call, so this method does not leave a local reference behind.
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Delegate for the one-argument requestAddNeonFile overload.
        /// </summary>
        static Delegate cb_requestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_;
        static Delegate GetRequestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Handler ()
        {
            if (cb_requestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_ == null)
                cb_requestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RequestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_));
            return cb_requestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_;
        }

        /// <summary>
        /// Wraps the Java file reference as an INeonFile and forwards it to the one-argument
        /// managed overload.
        /// </summary>
        static void n_RequestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<INeonFile> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RequestAddNeonFile (p0);
        }

        IntPtr id_requestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_;
        /// <summary>
        /// One-argument overload, identified by the descriptor (Lcom/.../NeonFile;)V; its ID cache
        /// is separate from the two-argument overload's.
        /// </summary>
        public unsafe void RequestAddNeonFile (INeonFile p0)
        {
            if (id_requestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_ == IntPtr.Zero)
                id_requestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_ = JNIEnv.GetMethodID (class_ref, "requestAddNeonFile", "(Lcom/zendenix/mobile/sdk/api/types/NeonFile;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_requestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_, __args);
        }

        /// <summary>
        /// Delegate for requestAddNeonFile(NeonFile, List); both arguments are references.
        /// </summary>
        static Delegate cb_requestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Ljava_util_List_;
        static Delegate GetRequestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Ljava_util_List_Handler ()
        {
            if (cb_requestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Ljava_util_List_ == null)
                cb_requestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_RequestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Ljava_util_List_));
            return cb_requestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Ljava_util_List_;
        }

        /// <summary>
        /// Wraps the file and the Java parameter list before calling the two-argument managed
        /// overload.
        /// </summary>
        static void n_RequestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<INeonFile> (native_p0, JniHandleOwnership.DoNotTransfer);
            // JavaList.FromJniHandle with DoNotTransfer presents the Java list as an
            // IList<NeonFileParameter> without taking over its reference.
            var p1 = JavaList<NeonFileParameter>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.RequestAddNeonFile (p0, p1);
        }

        IntPtr id_requestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Ljava_util_List_;
        /// <summary>
        /// Two-argument overload that also sends a parameter list.
        /// </summary>
        public unsafe void RequestAddNeonFile (INeonFile p0, IList<NeonFileParameter> p1)
        {
            if (id_requestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Ljava_util_List_ == IntPtr.Zero)
                id_requestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "requestAddNeonFile", "(Lcom/zendenix/mobile/sdk/api/types/NeonFile;Ljava/util/List;)V");
            // The managed list is turned into a Java list local reference before the argument
            // array is built; this is the only reference this method creates.
            IntPtr native_p1 = JavaList<NeonFileParameter>.ToLocalJniHandle (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Slot 1 carries the list reference, matching the Ljava/util/List; position in the
            // descriptor.
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod (Handle, id_requestAddNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Ljava_util_List_, __args);
            // The list reference is released after the call, just as the string references are in
            // the string-taking methods.
            JNIEnv.DeleteLocalRef (native_p1);
        }

        /// <summary>
        /// Delegate for requestRemoveNeonFile.
        /// </summary>
        static Delegate cb_requestRemoveNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_;
        static Delegate GetRequestRemoveNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Handler ()
        {
            if (cb_requestRemoveNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_ == null)
                cb_requestRemoveNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RequestRemoveNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_));
            return cb_requestRemoveNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_;
        }

        /// <summary>
        /// Wraps the Java file reference and forwards it to the managed RequestRemoveNeonFile.
        /// </summary>
        static void n_RequestRemoveNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<INeonFile> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RequestRemoveNeonFile (p0);
        }

        IntPtr id_requestRemoveNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_;
        /// <summary>
        /// Passes the file's handle to requestRemoveNeonFile; there is no return value and no
        /// reference to clean up.
        /// </summary>
        public unsafe void RequestRemoveNeonFile (INeonFile p0)
        {
            if (id_requestRemoveNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_ == IntPtr.Zero)
                id_requestRemoveNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_ = JNIEnv.GetMethodID (class_ref, "requestRemoveNeonFile", "(Lcom/zendenix/mobile/sdk/api/types/NeonFile;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_requestRemoveNeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFile_, __args);
        }

        /// <summary>
        /// Delegate for sendLcMessageToBackendMobileApp. A byte array is a reference in JNI, so the
        /// shape is _JniMarshal_PPL_V.
        /// </summary>
        static Delegate cb_sendLcMessageToBackendMobileApp_arrayB;
        static Delegate GetSendLcMessageToBackendMobileApp_arrayBHandler ()
        {
            if (cb_sendLcMessageToBackendMobileApp_arrayB == null)
                cb_sendLcMessageToBackendMobileApp_arrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SendLcMessageToBackendMobileApp_arrayB));
            return cb_sendLcMessageToBackendMobileApp_arrayB;
        }

        /// <summary>
        /// Copies the Java byte array into a managed array, runs the managed method, and then
        /// copies the managed contents back into the Java array.
        /// </summary>
        static void n_SendLcMessageToBackendMobileApp_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray with typeof(byte) yields a managed byte[] holding the Java array's
            // contents; the Java reference stays with the caller.
            var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The managed method may change p0; the copy-back below is what makes those changes
            // visible to the Java caller.
            __this.SendLcMessageToBackendMobileApp (p0);
            // Skipped when the Java array was null and no managed array was produced.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }

        IntPtr id_sendLcMessageToBackendMobileApp_arrayB;
        /// <summary>
        /// Sends a byte array to sendLcMessageToBackendMobileApp with descriptor ([B)V. Because of
        /// the copy-back, changes Java makes to the array during the call also appear in p0
        /// afterwards.
        /// </summary>
        public unsafe void SendLcMessageToBackendMobileApp (byte[] p0)
        {
            if (id_sendLcMessageToBackendMobileApp_arrayB == IntPtr.Zero)
                id_sendLcMessageToBackendMobileApp_arrayB = JNIEnv.GetMethodID (class_ref, "sendLcMessageToBackendMobileApp", "([B)V");
            // JNIEnv.NewArray builds a Java byte[] from p0 and returns a local reference to it.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_sendLcMessageToBackendMobileApp_arrayB, __args);
            // When p0 is null, both the copy-back and the reference deletion are skipped.
            if (p0 != null) {
                // Example: p0 = {1, 2, 3}; if the Java method sets element 0 to 9, then p0 is {9,
                // 2, 3} after this line.
                JNIEnv.CopyArray (native_p0, p0);
                // Releases the Java array only after its contents have been copied back.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate for sendLcMessageToBackendProject; _JniMarshal_PPLL_V, one array and one file
        /// reference.
        /// </summary>
        static Delegate cb_sendLcMessageToBackendProject_arrayBLcom_zendenix_mobile_sdk_api_types_NeonFile_;
        static Delegate GetSendLcMessageToBackendProject_arrayBLcom_zendenix_mobile_sdk_api_types_NeonFile_Handler ()
        {
            if (cb_sendLcMessageToBackendProject_arrayBLcom_zendenix_mobile_sdk_api_types_NeonFile_ == null)
                cb_sendLcMessageToBackendProject_arrayBLcom_zendenix_mobile_sdk_api_types_NeonFile_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SendLcMessageToBackendProject_arrayBLcom_zendenix_mobile_sdk_api_types_NeonFile_));
            return cb_sendLcMessageToBackendProject_arrayBLcom_zendenix_mobile_sdk_api_types_NeonFile_;
        }

        /// <summary>
        /// Copies the array in, wraps the file reference, calls the managed method, and copies the
        /// array back for Java.
        /// </summary>
        static void n_SendLcMessageToBackendProject_arrayBLcom_zendenix_mobile_sdk_api_types_NeonFile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var p1 = global::Java.Lang.Object.GetObject<INeonFile> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SendLcMessageToBackendProject (p0, p1);
            // The array is written back to Java only when it existed; the file argument needs no
            // write-back.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }

        IntPtr id_sendLcMessageToBackendProject_arrayBLcom_zendenix_mobile_sdk_api_types_NeonFile_;
        /// <summary>
        /// Sends bytes together with a file to sendLcMessageToBackendProject; the array round-trips
        /// just as in SendLcMessageToBackendMobileApp.
        /// </summary>
        public unsafe void SendLcMessageToBackendProject (byte[] p0, INeonFile p1)
        {
            if (id_sendLcMessageToBackendProject_arrayBLcom_zendenix_mobile_sdk_api_types_NeonFile_ == IntPtr.Zero)
                id_sendLcMessageToBackendProject_arrayBLcom_zendenix_mobile_sdk_api_types_NeonFile_ = JNIEnv.GetMethodID (class_ref, "sendLcMessageToBackendProject", "([BLcom/zendenix/mobile/sdk/api/types/NeonFile;)V");
            // A Java copy of p0 goes into slot 0, and the file's existing handle goes into slot 1.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            JNIEnv.CallVoidMethod (Handle, id_sendLcMessageToBackendProject_arrayBLcom_zendenix_mobile_sdk_api_types_NeonFile_, __args);
            // The copy-back and release depend only on p0; the file handle was never created here,
            // so it is never deleted.
            if (p0 != null) {
                JNIEnv.CopyArray (native_p0, p0);
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate for sendLcMessageToReader; the array, the mode and the interface are all
        /// references, hence _JniMarshal_PPLLL_V.
        /// </summary>
        static Delegate cb_sendLcMessageToReader_arrayBLcom_zendenix_mobile_sdk_api_types_LcMessageMode_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
        static Delegate GetSendLcMessageToReader_arrayBLcom_zendenix_mobile_sdk_api_types_LcMessageMode_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Handler ()
        {
            if (cb_sendLcMessageToReader_arrayBLcom_zendenix_mobile_sdk_api_types_LcMessageMode_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ == null)
                cb_sendLcMessageToReader_arrayBLcom_zendenix_mobile_sdk_api_types_LcMessageMode_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_SendLcMessageToReader_arrayBLcom_zendenix_mobile_sdk_api_types_LcMessageMode_Lcom_zendenix_mobile_sdk_api_types_RfInterface_));
            return cb_sendLcMessageToReader_arrayBLcom_zendenix_mobile_sdk_api_types_LcMessageMode_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
        }

        /// <summary>
        /// Wraps the mode and interface arguments, copies the array in, and after the managed call
        /// writes the array back to the Java caller.
        /// </summary>
        static void n_SendLcMessageToReader_arrayBLcom_zendenix_mobile_sdk_api_types_LcMessageMode_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var p1 = global::Java.Lang.Object.GetObject<LcMessageMode> (native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = global::Java.Lang.Object.GetObject<RfInterface> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.SendLcMessageToReader (p0, p1, p2);
            // Copy-back into the Java array, as in the other byte-array callbacks.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }

        IntPtr id_sendLcMessageToReader_arrayBLcom_zendenix_mobile_sdk_api_types_LcMessageMode_Lcom_zendenix_mobile_sdk_api_types_RfInterface_;
        /// <summary>
        /// Sends bytes to the reader with a message mode and an RfInterface; the descriptor order
        /// is byte[], LcMessageMode, RfInterface.
        /// </summary>
        public unsafe void SendLcMessageToReader (byte[] p0, LcMessageMode p1, RfInterface p2)
        {
            if (id_sendLcMessageToReader_arrayBLcom_zendenix_mobile_sdk_api_types_LcMessageMode_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ == IntPtr.Zero)
                id_sendLcMessageToReader_arrayBLcom_zendenix_mobile_sdk_api_types_LcMessageMode_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNIEnv.GetMethodID (class_ref, "sendLcMessageToReader", "([BLcom/zendenix/mobile/sdk/api/types/LcMessageMode;Lcom/zendenix/mobile/sdk/api/types/RfInterface;)V");
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            // Three slots, one per Java parameter.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            // The interface goes last; a null value passes as IntPtr.Zero.
            __args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
            JNIEnv.CallVoidMethod (Handle, id_sendLcMessageToReader_arrayBLcom_zendenix_mobile_sdk_api_types_LcMessageMode_Lcom_zendenix_mobile_sdk_api_types_RfInterface_, __args);
            if (p0 != null) {
                JNIEnv.CopyArray (native_p0, p0);
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate for sendPasswordToReader, with one array and one reference argument.
        /// </summary>
        static Delegate cb_sendPasswordToReader_arrayBLcom_zendenix_mobile_sdk_api_types_RfInterface_;
        static Delegate GetSendPasswordToReader_arrayBLcom_zendenix_mobile_sdk_api_types_RfInterface_Handler ()
        {
            if (cb_sendPasswordToReader_arrayBLcom_zendenix_mobile_sdk_api_types_RfInterface_ == null)
                cb_sendPasswordToReader_arrayBLcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SendPasswordToReader_arrayBLcom_zendenix_mobile_sdk_api_types_RfInterface_));
            return cb_sendPasswordToReader_arrayBLcom_zendenix_mobile_sdk_api_types_RfInterface_;
        }

        /// <summary>
        /// Converts the password array and the interface, calls the managed method, and copies the
        /// array back to Java afterwards.
        /// </summary>
        static void n_SendPasswordToReader_arrayBLcom_zendenix_mobile_sdk_api_types_RfInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var p1 = global::Java.Lang.Object.GetObject<RfInterface> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SendPasswordToReader (p0, p1);
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }

        IntPtr id_sendPasswordToReader_arrayBLcom_zendenix_mobile_sdk_api_types_RfInterface_;
        /// <summary>
        /// Sends a password byte array with an RfInterface. The managed array round-trips through
        /// Java, so it holds whatever Java left in the array once the call returns.
        /// </summary>
        public unsafe void SendPasswordToReader (byte[] p0, RfInterface p1)
        {
            if (id_sendPasswordToReader_arrayBLcom_zendenix_mobile_sdk_api_types_RfInterface_ == IntPtr.Zero)
                id_sendPasswordToReader_arrayBLcom_zendenix_mobile_sdk_api_types_RfInterface_ = JNIEnv.GetMethodID (class_ref, "sendPasswordToReader", "([BLcom/zendenix/mobile/sdk/api/types/RfInterface;)V");
            // A Java byte[] copy of p0 is created for the call and released in the null-guarded
            // block below.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            JNIEnv.CallVoidMethod (Handle, id_sendPasswordToReader_arrayBLcom_zendenix_mobile_sdk_api_types_RfInterface_, __args);
            if (p0 != null) {
                JNIEnv.CopyArray (native_p0, p0);
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate for setNeonFileActive; _JniMarshal_PPLZ_V combines one reference and one
        /// boolean.
        /// </summary>
        static Delegate cb_setNeonFileActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Z;
        static Delegate GetSetNeonFileActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_ZHandler ()
        {
            if (cb_setNeonFileActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Z == null)
                cb_setNeonFileActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_SetNeonFileActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Z));
            return cb_setNeonFileActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Z;
        }

        /// <summary>
        /// Wraps the file reference and passes the boolean through as received.
        /// </summary>
        static void n_SetNeonFileActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<INeonFile> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetNeonFileActive (p0, p1);
        }

        IntPtr id_setNeonFileActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Z;
        /// <summary>
        /// Marks a file active or inactive via setNeonFileActive(NeonFile, boolean).
        /// </summary>
        public unsafe void SetNeonFileActive (INeonFile p0, bool p1)
        {
            if (id_setNeonFileActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Z == IntPtr.Zero)
                id_setNeonFileActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Z = JNIEnv.GetMethodID (class_ref, "setNeonFileActive", "(Lcom/zendenix/mobile/sdk/api/types/NeonFile;Z)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // The boolean goes into slot 1 by value; only slot 0 involves a handle.
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_setNeonFileActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Z, __args);
        }

        /// <summary>
        /// Delegate for setNeonFileDefaultActive; _JniMarshal_PPLLZ_V has two references followed
        /// by a boolean.
        /// </summary>
        static Delegate cb_setNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_Z;
        static Delegate GetSetNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_ZHandler ()
        {
            if (cb_setNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_Z == null)
                cb_setNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLZ_V (n_SetNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_Z));
            return cb_setNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_Z;
        }

        /// <summary>
        /// Wraps the file and the mode and forwards them with the boolean unchanged.
        /// </summary>
        static void n_SetNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<INeonFile> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<NeonFileDefaultMode> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetNeonFileDefaultActive (p0, p1, p2);
        }

        IntPtr id_setNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_Z;
        /// <summary>
        /// Sets the default-active flag of a file for one mode; the argument order file, mode, flag
        /// must match the descriptor.
        /// </summary>
        public unsafe void SetNeonFileDefaultActive (INeonFile p0, NeonFileDefaultMode p1, bool p2)
        {
            if (id_setNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_Z == IntPtr.Zero)
                id_setNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_Z = JNIEnv.GetMethodID (class_ref, "setNeonFileDefaultActive", "(Lcom/zendenix/mobile/sdk/api/types/NeonFile;Lcom/zendenix/mobile/sdk/api/types/NeonFileDefaultMode;Z)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            // The flag is the last slot, matching the trailing Z in the descriptor.
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_setNeonFileDefaultActive_Lcom_zendenix_mobile_sdk_api_types_NeonFile_Lcom_zendenix_mobile_sdk_api_types_NeonFileDefaultMode_Z, __args);
        }

        /// <summary>
        /// Delegate for setPushToken, whose two reference arguments are a string and a push type.
        /// </summary>
        static Delegate cb_setPushToken_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_;
        static Delegate GetSetPushToken_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_Handler ()
        {
            if (cb_setPushToken_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_ == null)
                cb_setPushToken_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetPushToken_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_));
            return cb_setPushToken_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_;
        }

        /// <summary>
        /// Converts the token string and wraps the push type before calling the managed
        /// SetPushToken.
        /// </summary>
        static void n_SetPushToken_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The token text is copied into a managed string; the Java reference stays with the
            // caller.
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<PushType> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetPushToken (p0, p1);
        }

        IntPtr id_setPushToken_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_;
        /// <summary>
        /// Sends a token string and a PushType to setPushToken.
        /// </summary>
        public unsafe void SetPushToken (string p0, PushType p1)
        {
            if (id_setPushToken_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_ == IntPtr.Zero)
                id_setPushToken_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_ = JNIEnv.GetMethodID (class_ref, "setPushToken", "(Ljava/lang/String;Lcom/zendenix/mobile/sdk/api/types/PushType;)V");
            // The token's local Java string is the one reference created by this method.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            JNIEnv.CallVoidMethod (Handle, id_setPushToken_Ljava_lang_String_Lcom_zendenix_mobile_sdk_api_types_PushType_, __args);
            // Released after the call, so repeated calls do not accumulate local references.
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Delegate for setRfInterfaceActive; one reference and one boolean.
        /// </summary>
        static Delegate cb_setRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Z;
        static Delegate GetSetRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_ZHandler ()
        {
            if (cb_setRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Z == null)
                cb_setRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_SetRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Z));
            return cb_setRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Z;
        }

        /// <summary>
        /// Wraps the RfInterface value and forwards it with the boolean flag.
        /// </summary>
        static void n_SetRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<RfInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetRfInterfaceActive (p0, p1);
        }

        IntPtr id_setRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Z;
        /// <summary>
        /// Turns one RfInterface on or off through setRfInterfaceActive(RfInterface, boolean); the
        /// interface handle goes in slot 0 and the flag in slot 1.
        /// </summary>
        public unsafe void SetRfInterfaceActive (RfInterface p0, bool p1)
        {
            if (id_setRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Z == IntPtr.Zero)
                id_setRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Z = JNIEnv.GetMethodID (class_ref, "setRfInterfaceActive", "(Lcom/zendenix/mobile/sdk/api/types/RfInterface;Z)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_setRfInterfaceActive_Lcom_zendenix_mobile_sdk_api_types_RfInterface_Z, __args);
        }

        /// <summary>
        /// Delegate for start; _JniMarshal_PPJLLL_V is a long (J) followed by three references.
        /// </summary>
        static Delegate cb_start_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static Delegate GetStart_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_start_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_start_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJLLL_V (n_Start_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_));
            return cb_start_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// The long arrives as a plain value; the three strings are converted before the managed
        /// Start runs.
        /// </summary>
        static void n_Start_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            var p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
            __this.Start (p0, p1, p2, p3);
        }

        IntPtr id_start_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// Starts the wrapped object with a long and three strings; the descriptor
        /// (JLjava/lang/String;...)V fixes this order.
        /// </summary>
        public unsafe void Start (long p0, string p1, string p2, string p3)
        {
            if (id_start_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_start_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "start", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            // Three local string references are created in parameter order and all three are
            // released after the call.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            IntPtr native_p3 = JNIEnv.NewString (p3);
            JValue* __args = stackalloc JValue [4];
            // The 64-bit value goes directly into slot 0, since a Java long and a C# long are both
            // 64-bit signed.
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            __args [2] = new JValue (native_p2);
            __args [3] = new JValue (native_p3);
            JNIEnv.CallVoidMethod (Handle, id_start_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
            // Each string reference is deleted only after CallVoidMethod has returned.
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p2);
            JNIEnv.DeleteLocalRef (native_p3);
        }

        /// <summary>
        /// Delegate for synchronizeWithBackend; _JniMarshal_PP_V takes only the receiver pair.
        /// </summary>
        static Delegate cb_synchronizeWithBackend;
        static Delegate GetSynchronizeWithBackendHandler ()
        {
            if (cb_synchronizeWithBackend == null)
                cb_synchronizeWithBackend = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SynchronizeWithBackend));
            return cb_synchronizeWithBackend;
        }

        /// <summary>
        /// Forwards the Java call to the managed SynchronizeWithBackend, with no arguments to
        /// convert.
        /// </summary>
        static void n_SynchronizeWithBackend (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SynchronizeWithBackend ();
        }

        IntPtr id_synchronizeWithBackend;
        /// <summary>
        /// Has no argument array and no stackalloc, so, unlike most methods here, it is not marked
        /// unsafe.
        /// </summary>
        public void SynchronizeWithBackend ()
        {
            if (id_synchronizeWithBackend == IntPtr.Zero)
                id_synchronizeWithBackend = JNIEnv.GetMethodID (class_ref, "synchronizeWithBackend", "()V");
            // This CallVoidMethod overload takes no argument array, because the descriptor ()V
            // declares no parameters.
            JNIEnv.CallVoidMethod (Handle, id_synchronizeWithBackend);
        }

        /// <summary>
        /// Delegate for unregisterAnyEvents, which takes a BaseEventListener reference.
        /// </summary>
        static Delegate cb_unregisterAnyEvents_Lcom_zendenix_mobile_sdk_api_listener_BaseEventListener_;
        static Delegate GetUnregisterAnyEvents_Lcom_zendenix_mobile_sdk_api_listener_BaseEventListener_Handler ()
        {
            if (cb_unregisterAnyEvents_Lcom_zendenix_mobile_sdk_api_listener_BaseEventListener_ == null)
                cb_unregisterAnyEvents_Lcom_zendenix_mobile_sdk_api_listener_BaseEventListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_UnregisterAnyEvents_Lcom_zendenix_mobile_sdk_api_listener_BaseEventListener_));
            return cb_unregisterAnyEvents_Lcom_zendenix_mobile_sdk_api_listener_BaseEventListener_;
        }

        /// <summary>
        /// Wraps the Java listener as an IBaseEventListener and forwards it to the managed method.
        /// </summary>
        static void n_UnregisterAnyEvents_Lcom_zendenix_mobile_sdk_api_listener_BaseEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<IBaseEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UnregisterAnyEvents (p0);
        }

        IntPtr id_unregisterAnyEvents_Lcom_zendenix_mobile_sdk_api_listener_BaseEventListener_;
        /// <summary>
        /// Passes a listener typed as BaseEventListener to unregisterAnyEvents, using the same
        /// handle-passing pattern as the typed unregister calls.
        /// </summary>
        public unsafe void UnregisterAnyEvents (IBaseEventListener p0)
        {
            if (id_unregisterAnyEvents_Lcom_zendenix_mobile_sdk_api_listener_BaseEventListener_ == IntPtr.Zero)
                id_unregisterAnyEvents_Lcom_zendenix_mobile_sdk_api_listener_BaseEventListener_ = JNIEnv.GetMethodID (class_ref, "unregisterAnyEvents", "(Lcom/zendenix/mobile/sdk/api/listener/BaseEventListener;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_unregisterAnyEvents_Lcom_zendenix_mobile_sdk_api_listener_BaseEventListener_, __args);
        }

        /// <summary>
        /// Delegate for unregisterForBackendEvents.
        /// </summary>
        static Delegate cb_unregisterForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_;
        static Delegate GetUnregisterForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_Handler ()
        {
            if (cb_unregisterForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_ == null)
                cb_unregisterForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_UnregisterForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_));
            return cb_unregisterForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_;
        }

        static void n_UnregisterForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<IBackendEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UnregisterForBackendEvents (p0);
        }

        IntPtr id_unregisterForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_;
        /// <summary>
        /// Sends the listener's handle to unregisterForBackendEvents; this is the counterpart of
        /// RegisterForBackendEvents.
        /// </summary>
        public unsafe void UnregisterForBackendEvents (IBackendEventListener p0)
        {
            if (id_unregisterForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_ == IntPtr.Zero)
                id_unregisterForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_ = JNIEnv.GetMethodID (class_ref, "unregisterForBackendEvents", "(Lcom/zendenix/mobile/sdk/api/listener/BackendEventListener;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_unregisterForBackendEvents_Lcom_zendenix_mobile_sdk_api_listener_BackendEventListener_, __args);
        }

        /// <summary>
        /// Delegate for unregisterForLcMessageEvents.
        /// </summary>
        static Delegate cb_unregisterForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_;
        static Delegate GetUnregisterForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_Handler ()
        {
            if (cb_unregisterForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_ == null)
                cb_unregisterForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_UnregisterForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_));
            return cb_unregisterForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_;
        }

        static void n_UnregisterForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<ILcMessageEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UnregisterForLcMessageEvents (p0);
        }

        IntPtr id_unregisterForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_;
        /// <summary>
        /// Counterpart of RegisterForLcMessageEvents; a null listener is passed to Java as null.
        /// </summary>
        public unsafe void UnregisterForLcMessageEvents (ILcMessageEventListener p0)
        {
            if (id_unregisterForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_ == IntPtr.Zero)
                id_unregisterForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_ = JNIEnv.GetMethodID (class_ref, "unregisterForLcMessageEvents", "(Lcom/zendenix/mobile/sdk/api/listener/LcMessageEventListener;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_unregisterForLcMessageEvents_Lcom_zendenix_mobile_sdk_api_listener_LcMessageEventListener_, __args);
        }

        /// <summary>
        /// Delegate for unregisterForNeonFileEvents.
        /// </summary>
        static Delegate cb_unregisterForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_;
        static Delegate GetUnregisterForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_Handler ()
        {
            if (cb_unregisterForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_ == null)
                cb_unregisterForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_UnregisterForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_));
            return cb_unregisterForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_;
        }

        static void n_UnregisterForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<INeonFileEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UnregisterForNeonFileEvents (p0);
        }

        IntPtr id_unregisterForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_;
        /// <summary>
        /// Counterpart of RegisterForNeonFileEvents, using the same descriptor shape with the
        /// unregister method name.
        /// </summary>
        public unsafe void UnregisterForNeonFileEvents (INeonFileEventListener p0)
        {
            if (id_unregisterForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_ == IntPtr.Zero)
                id_unregisterForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_ = JNIEnv.GetMethodID (class_ref, "unregisterForNeonFileEvents", "(Lcom/zendenix/mobile/sdk/api/listener/NeonFileEventListener;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_unregisterForNeonFileEvents_Lcom_zendenix_mobile_sdk_api_listener_NeonFileEventListener_, __args);
        }

        /// <summary>
        /// Delegate for unregisterForReaderEvents.
        /// </summary>
        static Delegate cb_unregisterForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_;
        static Delegate GetUnregisterForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_Handler ()
        {
            if (cb_unregisterForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_ == null)
                cb_unregisterForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_UnregisterForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_));
            return cb_unregisterForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_;
        }

        static void n_UnregisterForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<IReaderEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UnregisterForReaderEvents (p0);
        }

        IntPtr id_unregisterForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_;
        /// <summary>
        /// Counterpart of RegisterForReaderEvents; it passes the listener's existing handle and
        /// creates no new reference.
        /// </summary>
        public unsafe void UnregisterForReaderEvents (IReaderEventListener p0)
        {
            if (id_unregisterForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_ == IntPtr.Zero)
                id_unregisterForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_ = JNIEnv.GetMethodID (class_ref, "unregisterForReaderEvents", "(Lcom/zendenix/mobile/sdk/api/listener/ReaderEventListener;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_unregisterForReaderEvents_Lcom_zendenix_mobile_sdk_api_listener_ReaderEventListener_, __args);
        }

        /// <summary>
        /// Delegate for unregisterForSdkEvents.
        /// </summary>
        static Delegate cb_unregisterForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_;
        static Delegate GetUnregisterForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_Handler ()
        {
            if (cb_unregisterForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_ == null)
                cb_unregisterForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_UnregisterForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_));
            return cb_unregisterForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_;
        }

        static void n_UnregisterForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<ISdkEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UnregisterForSdkEvents (p0);
        }

        IntPtr id_unregisterForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_;
        /// <summary>
        /// Counterpart of RegisterForSdkEvents, resolving its own ID on first use.
        /// </summary>
        public unsafe void UnregisterForSdkEvents (ISdkEventListener p0)
        {
            if (id_unregisterForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_ == IntPtr.Zero)
                id_unregisterForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_ = JNIEnv.GetMethodID (class_ref, "unregisterForSdkEvents", "(Lcom/zendenix/mobile/sdk/api/listener/SdkEventListener;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_unregisterForSdkEvents_Lcom_zendenix_mobile_sdk_api_listener_SdkEventListener_, __args);
        }

        /// <summary>
        /// Delegate for unregisterWithBackend; it takes no arguments beyond the receiver pair.
        /// </summary>
        static Delegate cb_unregisterWithBackend;
        static Delegate GetUnregisterWithBackendHandler ()
        {
            if (cb_unregisterWithBackend == null)
                cb_unregisterWithBackend = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_UnregisterWithBackend));
            return cb_unregisterWithBackend;
        }

        /// <summary>
        /// Forwards the Java call to the managed UnregisterWithBackend.
        /// </summary>
        static void n_UnregisterWithBackend (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IZendenixMobileSdkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UnregisterWithBackend ();
        }

        IntPtr id_unregisterWithBackend;
        /// <summary>
        /// No-argument call like SynchronizeWithBackend, so it needs no JValue array and is not
        /// unsafe.
        /// </summary>
        public void UnregisterWithBackend ()
        {
            if (id_unregisterWithBackend == IntPtr.Zero)
                id_unregisterWithBackend = JNIEnv.GetMethodID (class_ref, "unregisterWithBackend", "()V");
            // Runs unregisterWithBackend on the wrapped object; nothing is returned and no
            // references need releasing.
            JNIEnv.CallVoidMethod (Handle, id_unregisterWithBackend);
        }
    }
}
