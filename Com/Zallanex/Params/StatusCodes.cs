using System;
using Android.Runtime;
namespace Com.Zallanex.Params {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zallanex.params']/class[@name='StatusCodes']"
	[global::Android.Runtime.Register ("com/zallanex/params/StatusCodes", DoNotGenerateAcw=true)]
	public partial class StatusCodes : global::Java.Lang.Object {
		/// <summary>
		/// <para>See also "regid_missing" in https://developers.google.com/cloud-messaging/gcm.html#errors </para>
		/// </summary>
		[global::Android.Runtime.Register ("GCM_AUTH_FAILED")]
		public const int GcmAuthFailed = (int) 89000;

		/// <summary>
		/// <para>Everything is fine </para>
		/// </summary>
		[global::Android.Runtime.Register ("OK")]
		public const int Ok = (int) 29000;

		/// <summary>
		/// <para>Mobile Connect cannot deliver a required message for a reader, because it could not be synced in time. </para>
		/// </summary>
		[global::Android.Runtime.Register ("PUSH_RETRIES_EXCEEDED")]
		public const int PushRetriesExceeded = (int) 69200;

		/// <summary>
		/// <para>GCM could not find the registration ID of the device and therefore it was not possible to send GCM messages </para>
		/// </summary>
		[global::Android.Runtime.Register ("REG_ID_INVALID_TOKEN")]
		public const int RegIdInvalidToken = (int) 49200;

		/// <summary>
		/// <para>GCM could not find the registration ID of the device and therefore it was not possible to send GCM messages </para>
		/// </summary>
		[global::Android.Runtime.Register ("REG_ID_NOT_FOUND")]
		public const int RegIdNotFound = (int) 49100;

		/// <summary>
		/// <para>Internal Wallet error </para>
		/// </summary>
		[global::Android.Runtime.Register ("REG_ID_UNKNOWN")]
		public const int RegIdUnknown = (int) 69001;

		/// <summary>
		/// <para>Wallet has not yet been initiated </para>
		/// </summary>
		[global::Android.Runtime.Register ("REG_ID_UNKNOWN_STATE")]
		public const int RegIdUnknownState = (int) 69000;

		/// <summary>
		/// <para>General error when a server responses does not meet the Mobile Connect standard </para>
		/// </summary>
		[global::Android.Runtime.Register ("SERVER_INVALID_RESPONSE")]
		public const int ServerInvalidResponse = (int) -1;

		/// <summary>
		/// <para>No connection to European Mobile Network </para>
		/// </summary>
		[global::Android.Runtime.Register ("SMS_FAILED")]
		public const int SmsFailed = (int) 69300;

		/// <summary>
		/// <para>Not able to sync the Zendenix wallet with backend server </para>
		/// </summary>
		[global::Android.Runtime.Register ("SYNC_FAILED")]
		public const int SyncFailed = (int) 69100;

		/// <summary>
		/// <para>Something bad happened, and Mobile Connect was unable to handle it </para>
		/// </summary>
		[global::Android.Runtime.Register ("TECHNICAL_ERROR")]
		public const int TechnicalError = (int) 69900;

		/// <summary>
		/// <para>Activation code is incorrect </para>
		/// </summary>
		[global::Android.Runtime.Register ("UNAUTHORISED_CODE")]
		public const int UnauthorisedCode = (int) 401;

		/// <summary>
		/// <para>Operation was not possible, because Wallet already has been registered </para>
		/// </summary>
		[global::Android.Runtime.Register ("WALLET_ALREADY_REGISTERED")]
		public const int WalletAlreadyRegistered = (int) 49000;

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The status codes are const fields, so reading them needs no instance and no JNI call.
		/// Their values are copied into calling assemblies at compile time, so a change here
		/// reaches callers only after they are rebuilt.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)"), Register (".ctor", "()V", "")]
		public unsafe StatusCodes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when this peer already wraps a Java object, which would
			// otherwise get a second, unused instance.
			if (Handle != IntPtr.Zero)
				return;

			// There are no arguments, matching the ()V signature.
			JniArgumentValue* __args = null;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
			// Binding the handle between the two create calls lets the Java constructor run
			// against this peer. TransferLocalRef gives the peer the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
		}

		/// <summary>
		/// This must name the Java class exactly, because the constructor lookup depends on it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification="Trimming doesn't currently support Type.GetType(string, bool)")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zallanex/params/StatusCodes", typeof (StatusCodes));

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
		/// This wraps an existing Java reference, and transfer decides whether this peer takes over
		/// ownership of it.
		/// </summary>
		protected StatusCodes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
