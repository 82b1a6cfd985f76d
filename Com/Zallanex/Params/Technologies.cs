/*
 * Makes the Java enum com/zallanex/params/Technologies available to .NET. The enum is also
 * Parcelable, so its values can be written to an Android Parcel. Each enum constant is reached
 * through a static property that reads the Java static field of the same name and wraps the
 * result, and the enum's lookup methods valueOf, fromString and values are forwarded as static
 * Java calls. Instance members call Java methods through the _members table using
 * name-and-signature ids. The class has no public constructor, so instances only come from Java,
 * and the internal constructor wraps a reference that is already held.
 */
using System;
using Android.Runtime;
namespace Com.Zallanex.Params {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zallanex.params']/class[@name='Technologies']"
	[global::Android.Runtime.Register ("com/zallanex/params/Technologies", DoNotGenerateAcw=true)]
	public sealed partial class Technologies : global::Java.Lang.Enum, global::Android.OS.IParcelable {

		/// <summary>
		/// Reads the Java static field ADVANT on every access. The id joins the field name and its
		/// type signature, and if it does not match the Java class the field lookup fails at run
		/// time.
		/// </summary>
		[global::Android.Runtime.Register ("ADVANT")]
		public static global::Com.Zallanex.Params.Technologies? Advant {
			get {
				const string __id = "ADVANT.Lcom/zallanex/params/Technologies;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The field read gives a local reference; TransferLocalRef hands it to GetObject,
				// which releases it after finding or creating the managed peer, so this getter
				// does not leak references.
				return global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.Technologies> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same field read as Advant, for the BLE constant.
		/// </summary>
		[global::Android.Runtime.Register ("BLE")]
		public static global::Com.Zallanex.Params.Technologies? Ble {
			get {
				const string __id = "BLE.Lcom/zallanex/params/Technologies;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.Technologies> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls Java getName() on this constant and converts the returned Java string to a managed
		/// string, which may be null. Because the class is sealed, no managed override can
		/// intercept this call, and it always dispatches on the Java side.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2030:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)")]
		public unsafe string? Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same field read as Advant, for the MIFARE_CLASSIC constant.
		/// </summary>
		[global::Android.Runtime.Register ("MIFARE_CLASSIC")]
		public static global::Com.Zallanex.Params.Technologies? MifareClassic {
			get {
				const string __id = "MIFARE_CLASSIC.Lcom/zallanex/params/Technologies;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.Technologies> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same field read as Advant, for the MIFARE_DESIRE constant.
		/// </summary>
		[global::Android.Runtime.Register ("MIFARE_DESIRE")]
		public static global::Com.Zallanex.Params.Technologies? MifareDesire {
			get {
				const string __id = "MIFARE_DESIRE.Lcom/zallanex/params/Technologies;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.Technologies> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the static CREATOR field that Android's Parcel machinery uses to rebuild instances
		/// from a parcel, wrapped as IParcelableCreator; new hides the base member of the same
		/// name.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator? Creator {
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Forwards to Java describeContents() from Parcelable and returns the int mask just as
		/// Java gives it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2030:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Looks up a constant through the Java static fromString(String). Which texts it accepts
		/// and what it does with an unmatched one are decided in Java; a null Java result becomes
		/// null here.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2030:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), Register ("fromString", "(Ljava/lang/String;)Lcom/zallanex/params/Technologies;", "")]
		public static unsafe global::Com.Zallanex.Params.Technologies? FromString (string? p0)
		{
			const string __id = "fromString.(Ljava/lang/String;)Lcom/zallanex/params/Technologies;";
			// The argument becomes a Java string local reference. The finally block deletes it
			// after the call, whether the call returns or throws, since Java has no further use
			// for it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot, matching the single String parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static call, so no instance is passed; the returned local reference goes to
				// GetObject with TransferLocalRef and is released there.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.Technologies> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the Java enum's valueOf(String), which matches the exact constant name, so
		/// "BLE" gives the same constant as Ble. Java throws for an unknown name, and that
		/// exception reaches the managed caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2030:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), Register ("valueOf", "(Ljava/lang/String;)Lcom/zallanex/params/Technologies;", "")]
		public static unsafe global::Com.Zallanex.Params.Technologies? ValueOf (string? p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zallanex/params/Technologies;";
			// Same argument passing and cleanup as FromString: one Java string local reference,
			// deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zallanex.Params.Technologies> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns every constant from Java values(). Java builds a fresh array on each call, and
		/// GetArray copies it into a new managed array of Technologies, releasing the Java array
		/// reference, so changing the returned array affects nothing else.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2030:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), Register ("values", "()[Lcom/zallanex/params/Technologies;", "")]
		public static unsafe global::Com.Zallanex.Params.Technologies?[] Values ()
		{
			const string __id = "values.()[Lcom/zallanex/params/Technologies;";
			try {
				// The method takes no arguments, so the argument pointer is null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Zallanex.Params.Technologies?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zallanex.Params.Technologies));
			} finally {
			}
		}

		/// <summary>
		/// Forwards Parcelable.writeToParcel to Java, with p0 as the target parcel and p1 as the
		/// write flags.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2030:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parcel is passed as a null Java reference (IntPtr.Zero) instead of
				// failing in managed code; how that is handled is up to the Java method.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed Parcel reachable until the JNI call has returned, so a garbage
				// collection cannot release its handle while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Binding table for this class. Every field read, method call and enum lookup above
		/// resolves through it by id string, and the static readonly initializer sets it up before
		/// any of those members run.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zallanex/params/Technologies", typeof (Technologies));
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
		/// Exposes the same binding table to the base Java.Lang.Object machinery.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle this wrapper binds, taken from _members.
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
		/// Wraps an existing Java enum constant. It is internal because .NET code cannot create new
		/// constants; lookups such as GetObject need it to attach a peer to a reference that Java
		/// already holds.
		/// </summary>
		internal Technologies (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
