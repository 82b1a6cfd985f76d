/*
 * Adapts a native Android SDK manager to the platform-neutral IZendenixMobileSdkManager
 * abstraction so shared code never touches Java types. Calls flow inward: each public method
 * converts abstraction enums and wrapper objects to their native counterparts and forwards them to
 * the single stored native manager. Callbacks flow outward: the constructor registers this object
 * for five native listener groups, and each listener method wraps the native arguments into
 * abstraction event args and raises the matching C# event. Dispose undoes the registration with
 * one UnregisterAnyEvents call before releasing the Java peer.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Com.Zendenix.Mobile.Sdk.Api;
using Com.Zendenix.Mobile.Sdk.Api.Exception;
using Com.Zendenix.Mobile.Sdk.Api.Listener;
using Firebase.Messaging;
using Java.Lang;
using Java.Util;
using Zendenix.MobileSdk.Abstraction.EventArguments;
using Zendenix.MobileSdk.Abstraction.Enums;
using Zendenix.MobileSdk.Abstraction.Interfaces;

namespace Zendenix.Demo.Xhibit.Droid.NativeWrappers
{
    /// <summary>
    /// Derives from Java.Lang.Object because Xamarin.Android requires that base class for any
    /// object passed to Java as an implementation of Java listener interfaces; that is how the
    /// Register calls can hand over this instance.
    /// </summary>
    public class ZendenixMobileSdkManager : Java.Lang.Object, INeonFileEventListener, IBaseEventListener, ILcMessageEventListener, IReaderEventListener, IBackendEventListener, ISdkEventListener,
        Zendenix.MobileSdk.Abstraction.Interfaces.IZendenixMobileSdkManager
    {
        /// <summary>
        /// Assigned only in the constructor in this class; every member forwards to it, so it must
        /// be set before RegisterForEvents runs.
        /// </summary>
        private Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManager _nativeManager;

        #region Events

        /// <summary>
        /// Every event starts with an empty handler, so the listener methods can raise events
        /// without a null check even when nobody has subscribed. The initial lambda is anonymous
        /// and cannot be unsubscribed, so the invocation list is never empty.
        /// </summary>
        public event Action<INeonFile> BackendNeonFileChanged = p => { };
        public event Action<ISdkStatus> BackendRequestAddNeonFileDone = p => { };
        public event Action<ISdkStatus> BackendRequestRemoveNeonFileDone = p => { };
        public event Action<ReaderReadNeonFileEventArgs> ReaderReadNeonFile = p => { };
        public event Action<ReaderWriteNeonFileEventArgs> ReaderWriteNeonFile = p => { };
        public event Action<ReaderLcMessageEventArgs> ReaderLcMessage = p => { };
        public event Action<ReaderLcMessagePollingEventArgs> ReaderLcMessagePolling = p => { };
        public event Action<ReaderAddedLcMessageEventArgs> ReaderAddedLcMessage = p => { };
        public event Action<ReaderPasswordRequestEventArgs> ReaderPasswordRequest = p => { };
        public event Action<ReaderConnectEventArgs> ReaderConnect = p => { };
        public event Action<ReaderConnectFailedEventArgs> ReaderConnectFailed = p => { };
        public event Action<ReaderDisconnectEventArgs> ReaderDisconnect = p => { };
        public event Action<IReaderFoundReport> ReaderReceivedReaderFoundReport = p => { };
        public event Action<ISdkStatus> BackendRegistrationInitialized = p => { };
        public event Action<ISdkStatus> BackendRegistrationFinished = p => { };
        public event Action<ISdkStatus> BackendUnregistered = p => { };
        /// <summary>
        /// Has no payload because the native start callback carries no arguments.
        /// </summary>
        public event Action BackendSynchronizeStart = () => { };
        public event Action<ISdkStatus> BackendSynchronizeDone = p => { };
        public event Action<RfInterfaceActivatedEventArgs> RfInterfaceActivated = p => { };
        public event Action<RfInterfaceDeactivatedEventArgs> RfInterfaceDeactivated = p => { };
        public event Action<RfInterfaceChangeEventArgs> RfInterfaceChange = p => { };

        #endregion

        #region Constructor / Destructor

        /// <summary>
        ///  Wraps the native Android SDK manager and registers for its events.
        /// </summary>
        /// <param name="nativeManager">The underlying native Android SDK manager. </param>
        public ZendenixMobileSdkManager(Com.Zendenix.Mobile.Sdk.Api.IZendenixMobileSdkManager nativeManager)
        {
            // The field is stored before RegisterForEvents, which passes this object to methods on
            // the field. Callbacks that arrive before a caller subscribes only reach the empty
            // default handlers.
            _nativeManager = nativeManager;
            RegisterForEvents();
        }

        /// <summary>
        /// Runs for both disposing values. Unregistering comes before base.Dispose because the
        /// unregister call still passes this Java peer to the native manager.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            _nativeManager.UnregisterAnyEvents(this);
            base.Dispose(disposing);
        }

        #endregion

        #region Properties

        public bool IsStarted
        {
            get { return _nativeManager.IsStarted; }
        }

        #region GENERAL METHODS

        /// <summary>
        /// Credentials and server URL are forwarded unchanged; no validation happens at this layer.
        /// </summary>
        public void Start(long mobileAppId, string mobileAppTechUser, string mobileAppTechPassword, string serverUrl)
        {
            _nativeManager.Start(mobileAppId, mobileAppTechUser, mobileAppTechPassword, serverUrl);
        }

        public string GetVersion()
        {
            return _nativeManager.Version;
        }

        public bool IsRegisteredToBackend
        {
            get { return _nativeManager.IsRegisteredToBackend; }
        }

        public bool LcProjectAddressingModeActive
        {
            get { return _nativeManager.LcProjectAddressingModeActive; }
            set { _nativeManager.LcProjectAddressingModeActive = value; }
        }

        public bool CertificatePinningActive
        {
            get { return _nativeManager.CertificatePinningActive; }
            set { _nativeManager.CertificatePinningActive = value; }
        }

        #endregion

        #region BACKEND ACCESS

        /// <summary>
        /// Overload without push data; the confirmation method is mapped by
        /// GetNativeLcConfirmationMethod, so any value other than Email or Sms becomes None.
        /// </summary>
        public void InitiateRegistrationWithBackend(string publicRegistrationId, LcConfirmationMethod confirmationMethod)
        {
            _nativeManager.InitiateRegistrationWithBackend(publicRegistrationId, GetNativeLcConfirmationMethod(confirmationMethod));
        }

        /// <summary>
        /// The abstraction types the token as object, but the native call needs a string. The token
        /// type is checked before the push type is converted, so a non-string token such as an int
        /// 42 fails with "PushToken must be string" even when the push type is also unsupported.
        /// </summary>
        public void InitiateRegistrationWithBackend(string publicRegistrationId, LcConfirmationMethod confirmationMethod, object pushToken, PushType pushType)
        {
            var token = pushToken as string;
            if (token == null)
            {
                throw new ArgumentException("PushToken must be string");
            }
            var zendenixPushType = GetNativeZendenixMobileSdkPushType(pushType);

            _nativeManager.InitiateRegistrationWithBackend(publicRegistrationId, GetNativeLcConfirmationMethod(confirmationMethod), token, zendenixPushType);
        }

        /// <summary>
        /// Forwards the string unchanged, with no mapping.
        /// </summary>
        public void RegisterWithBackend(string token)
        {
            _nativeManager.RegisterWithBackend(token);
        }

        public void UnregisterWithBackend()
        {
            _nativeManager.UnregisterWithBackend();
        }

        public void SynchronizeWithBackend()
        {
            _nativeManager.SynchronizeWithBackend();
        }

        #endregion

        #region ACCESS CONTROL

        /// <summary>
        /// GetNativeNeonFile casts to the NeonFile wrapper. Any other INeonFile implementation
        /// throws InvalidCastException, and a null argument passes the cast but throws
        /// NullReferenceException on NativeFile.
        /// </summary>
        public void RequestAddNeonFile(INeonFile neonFile)
        {
            _nativeManager.RequestAddNeonFile(GetNativeNeonFile(neonFile));
        }

        public void RequestRemoveNeonFile(INeonFile neonFile)
        {
            _nativeManager.RequestRemoveNeonFile(GetNativeNeonFile(neonFile));
        }

        /// <summary>
        /// Builds a fresh list on each call and wraps every native file in a new NeonFile. The
        /// typed foreach casts each element of the native collection, and an empty native
        /// collection yields an empty list.
        /// </summary>
        public List<INeonFile> GetAllNeonFiles()
        {
            var nativeFiles = _nativeManager.AllNeonFiles;
            var files = new List<INeonFile>();
            foreach (Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile nativeFile in nativeFiles)
            {
                files.Add(new NeonFile(nativeFile));
            }
            return files;
        }

        /// <summary>
        /// Same wrapping as GetAllNeonFiles; the state filter is first mapped through
        /// GetNativeZendenixNeonFileState, so an unmapped state queries Removed files.
        /// </summary>
        public List<INeonFile> GetAllFilesWithState(NeonFileState fileState)
        {
            var nativeFiles = _nativeManager.GetAllNeonFilesWithState(GetNativeZendenixNeonFileState(fileState));

            var files = new List<INeonFile>();
            foreach (Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile nativeFile in nativeFiles)
            {
                files.Add(new NeonFile(nativeFile));
            }
            return files;
        }

        public void SetNeonFileActive(INeonFile neonFile, bool active)
        {
            // Performs the same NeonFile cast as GetNativeNeonFile, with the same
            // InvalidCastException and null behaviour.
            var zendenixNeonFile = ((NeonFile)neonFile).NativeFile;
            _nativeManager.SetNeonFileActive(zendenixNeonFile, active);
        }

        public void SetNeonFileDefaultActive(INeonFile neonFile, NeonFileDefaultMode mode, bool active)
        {
            var zendenixNeonFile = ((NeonFile)neonFile).NativeFile;
            // Only LcProjectDefault maps to itself; every other mode is treated as
            // MobileAppDefault.
            var zendenixMode = GetNativeNeonFileDefaultMode(mode);
            _nativeManager.SetNeonFileDefaultActive(zendenixNeonFile, zendenixMode, active);
        }

        public bool IsNeonFileDefaultActive(INeonFile neonFile, NeonFileDefaultMode mode)
        {
            var zendenixNeonFile = ((NeonFile)neonFile).NativeFile;
            var zendenixMode = GetNativeNeonFileDefaultMode(mode);
            return _nativeManager.IsNeonFileDefaultActive(zendenixNeonFile, zendenixMode);
        }

        #endregion

        #region RF CONTROL

        /// <summary>
        /// This is the only RF method that catches SdkException. An SdkException is reported as
        /// false (unsupported) instead of propagating; the other RF methods let native exceptions
        /// reach the caller.
        /// </summary>
        public bool IsRfInterfaceHardwareSupported(RfInterface rfInterface)
        {
            var zendenixRfInterface = GetNativeRfInterface(rfInterface);
            try
            {
                return _nativeManager.IsRfInterfaceHardwareSupported(zendenixRfInterface);
            }
            catch (SdkException)
            {
                return false;
            }
        }

        public bool IsRfInterfaceHardwareEnabled(RfInterface rfInterface)
        {
            // Interface mapping goes through GetNativeRfInterface, so an unrecognised value
            // queries BLE central.
            var zendenixRfInterface = GetNativeRfInterface(rfInterface);
            return _nativeManager.IsRfInterfaceHardwareEnabled(zendenixRfInterface);
        }

        public void SetRfInterfaceActive(RfInterface rfInterface, bool active)
        {
            var zendenixRfInterface = GetNativeRfInterface(rfInterface);
            // Any exception from the native call propagates unchanged.
            _nativeManager.SetRfInterfaceActive(zendenixRfInterface, active);
        }

        public bool IsRfInterfaceActive(RfInterface rfInterface)
        {
            var zendenixRfInterface = GetNativeRfInterface(rfInterface);
            return _nativeManager.IsRfInterfaceActive(zendenixRfInterface);
        }

        #endregion

        #region LC MESSAGE MANAGEMENT

        /// <summary>
        /// The message bytes go through as given; only the mode and interface are converted. For
        /// example, LcMessageMode.Encrypted is sent as EncryptedMacedFileKeys, and every other mode
        /// is sent as Plain.
        /// </summary>
        public void SendLcMessageToReader(byte[] message, LcMessageMode mode, RfInterface rfInterface)
        {
            var zendenixMode = GetNativeLcMessageMode(mode);
            var zendenixRfInterface = GetNativeRfInterface(rfInterface);

            _nativeManager.SendLcMessageToReader(message, zendenixMode, zendenixRfInterface);
        }

        /// <summary>
        /// The file must be a NeonFile wrapper created by this layer, for example one returned by
        /// GetAllNeonFiles or raised by BackendNeonFileChanged.
        /// </summary>
        public void SendLcMessageToBackendProject(byte[] message, INeonFile neonFile)
        {
            var zendenixNeonFile = GetNativeNeonFile(neonFile);

            _nativeManager.SendLcMessageToBackendProject(message, zendenixNeonFile);
        }

        public void SendLcMessageToBackendMobileApp(byte[] message)
        {
            _nativeManager.SendLcMessageToBackendMobileApp(message);
        }

        /// <summary>
        /// Reads the count directly from the native manager; nothing is cached here.
        /// </summary>
        public int GetNumberOfLcMessagesToBackend()
        {
            return _nativeManager.NumberOfLcMessagesToBackend;
        }

        #endregion

        #region EVENT HANDLING

        /// <summary>
        /// The password bytes are forwarded unchanged. The interface goes through the same fallback
        /// mapping, so an unrecognised interface sends to BLE central.
        /// </summary>
        public void SendPasswordToReader(byte[] password, RfInterface rfInterface)
        {
            var zendenixRfInterface = GetNativeRfInterface(rfInterface);

            _nativeManager.SendPasswordToReader(password, zendenixRfInterface);
        }

        #endregion

        #region PUSH NOTIFICATION HANDLING

        /// <summary>
        /// Sets pushToken and pushType to the SDK.
        /// </summary>
        public void SetPushToken(object pushToken, PushType pushType)
        {
            // Unlike the registration overload, the push type is converted first. An unsupported
            // push type therefore throws "Pushtype not supported on Android" before the token is
            // inspected.
            var zendenixPushType = GetNativeZendenixMobileSdkPushType(pushType);

            var token = pushToken as string;
            if (token != null)
            {
                _nativeManager.SetPushToken(token, zendenixPushType);
                return;
            }
            throw new ArgumentException("PushToken must be string");
        }

        /// <summary>
        /// Handles received push messages. 
        /// </summary>
        public void HandlePushMessage(object pushMessage)
        {
            // Two message shapes are accepted, and Intent is tried first. For anything else,
            // including null, both as-casts yield null and the method throws ArgumentException.
            var intent = pushMessage as Android.Content.Intent;
            if (intent != null)
            {
                _nativeManager.HandlePushMessage(intent);
                return;
            }
            var remoteMessage = pushMessage as RemoteMessage;
            if (remoteMessage != null)
            {
                _nativeManager.HandlePushMessage(remoteMessage);
                return;
            }
            throw new ArgumentException("PushMessage must be Intent or RemoteMessage");
        }

		#endregion

		#region CONNECT TO READER

		/// <summary>
		/// The report must be a ReaderFoundReport wrapper, such as one raised by
		/// ReaderReceivedReaderFoundReport; other implementations throw InvalidCastException. The
		/// timeout is forwarded unchanged.
		/// </summary>
		public void ConnectToReader(IReaderFoundReport readerFoundReport, int timeout)
		{
			_nativeManager.ConnectToReader(GetNativeReaderFoundReport(readerFoundReport), timeout);
		}

		#endregion

		#region  ControlType Conversion

		/// <summary>
		/// Unwraps the native report held by the wrapper; there is no null or type check beyond the
		/// cast.
		/// </summary>
		private Com.Zendenix.Mobile.Sdk.Api.Types.IReaderFoundReport GetNativeReaderFoundReport(IReaderFoundReport readerFoundReport)
		{
			return ((ReaderFoundReport)readerFoundReport).NativeFoundReport;
		}

		/// <summary>
		/// Email and Sms map by name. Every other value, including any added to the abstraction
		/// later, maps to the native None instead of throwing.
		/// </summary>
		private Com.Zendenix.Mobile.Sdk.Api.Types.LcConfirmationMethod GetNativeLcConfirmationMethod(LcConfirmationMethod confirmationMethod)
		{
			switch (confirmationMethod)
			{
				case LcConfirmationMethod.Email:
					return Com.Zendenix.Mobile.Sdk.Api.Types.LcConfirmationMethod.Email;
				case LcConfirmationMethod.Sms:
					return Com.Zendenix.Mobile.Sdk.Api.Types.LcConfirmationMethod.Sms;
				default:
					return Com.Zendenix.Mobile.Sdk.Api.Types.LcConfirmationMethod.None;
			}
		}



		/// <summary>
		/// Only Encrypted is passed, as EncryptedMacedFileKeys. Every other mode, including future ones,
		/// is sent as Plain.
		/// </summary>
		private Com.Zendenix.Mobile.Sdk.Api.Types.LcMessageMode GetNativeLcMessageMode(LcMessageMode messageMode)
		{
			return (messageMode == LcMessageMode.Encrypted) ? Com.Zendenix.Mobile.Sdk.Api.Types.LcMessageMode.EncryptedMacedFileKeys : Com.Zendenix.Mobile.Sdk.Api.Types.LcMessageMode.Plain;
		}

		private Com.Zendenix.Mobile.Sdk.Api.Types.AddressingMode GetNativeAddressingMode(AddressingMode fileAddressingMode)
		{
			// Only LcProjectId maps to itself; every other addressing mode becomes LcMobileAppId.
			return (fileAddressingMode == AddressingMode.LcProjectId) ? Com.Zendenix.Mobile.Sdk.Api.Types.AddressingMode.LcProjectId : Com.Zendenix.Mobile.Sdk.Api.Types.AddressingMode.LcMobileAppId;
		}

		private Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileDefaultMode GetNativeNeonFileDefaultMode(NeonFileDefaultMode fileDefaultMode)
		{
			// A two-way mapping: LcProjectDefault maps to itself and every other value becomes
			// MobileAppDefault.
			return (fileDefaultMode == NeonFileDefaultMode.LcProjectDefault) ? Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileDefaultMode.LcProjectDefault : Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileDefaultMode.MobileAppDefault;
		}

		/// <summary>
		/// Seven states map by name. Every other value, including Removed itself, falls out of the
		/// switch to the native Removed, so an unknown state never throws.
		/// </summary>
		private Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState GetNativeZendenixNeonFileState(NeonFileState fileState)
		{
			switch (fileState)
			{
				case NeonFileState.Available:
					return Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState.Available;
				case NeonFileState.DeployInProgress:
					return Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState.DeployInProgress;
				case NeonFileState.Deployed:
					return Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState.Deployed;
				case NeonFileState.RemoveInProgress:
					return Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState.RemoveInProgress;
				case NeonFileState.RequestAdd:
					return Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState.RequestAdd;
				case NeonFileState.RequestRemove:
					return Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState.RequestRemove;
				case NeonFileState.Rejected:
					return Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState.Rejected;
			}
			return Com.Zendenix.Mobile.Sdk.Api.Types.NeonFileState.Removed;
		}

		/// <summary>
		/// Anything other than BluetoothLePeripheral or NfcHce becomes BleCentral, so an unrecognised
		/// interface targets BLE central without any error.
		/// </summary>
		private Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface GetNativeRfInterface(RfInterface rfInterface)
		{
			if (rfInterface == RfInterface.BluetoothLePeripheral)
			{
				return Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface.BlePeripheral;
			}
			if (rfInterface == RfInterface.NfcHce)
			{
				return Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface.NfcHce;
			}
			return Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface.BleCentral;
		}


		/// <summary>
		/// Shared by RequestAddNeonFile, RequestRemoveNeonFile and SendLcMessageToBackendProject;
		/// only the NeonFile wrapper is accepted.
		/// </summary>
		private Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile GetNativeNeonFile(INeonFile neonFile)
		{
			return ((NeonFile)neonFile).NativeFile;
		}

		private Com.Zendenix.Mobile.Sdk.Api.Types.PushType GetNativeZendenixMobileSdkPushType(PushType pushType)
		{
			// Unlike the other mappings, this one has no fallback. Gcm and Fcm map by name, and
			// any other push type throws ArgumentException through the throw expression.
			return pushType == PushType.Gcm
				? Com.Zendenix.Mobile.Sdk.Api.Types.PushType.Gcm
				: pushType == PushType.Fcm
					? Com.Zendenix.Mobile.Sdk.Api.Types.PushType.Fcm
					: throw new ArgumentException("Pushtype not supported on Android");
		}

		#endregion

		#endregion

		#region INeonFileEventListener-Implementation

		/// <summary>
		/// Native callback from the neon file listener group. The file is wrapped in a new
		/// NeonFile, so handlers receive an object the access-control methods can cast back to
		/// reach the native file.
		/// </summary>
		public void BackendNeonFileChangedEvent(
			  Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile p0)
		{
			BackendNeonFileChanged(
				  new NeonFile(p0));
		}

        public void BackendRequestAddNeonFileDoneEvent(
              Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus p0)
        {
            BackendRequestAddNeonFileDone(
                  new SdkStatus(p0));
        }

        public void BackendRequestRemoveNeonFileDoneEvent(
              Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus p0)
        {
            BackendRequestRemoveNeonFileDone(
                  new SdkStatus(p0));
        }

        public void ReaderReadNeonFileEvent(
              Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile p0, Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p1)
        {
            // The interface is passed as the native object's Value and is not mapped back through
            // the conversion helpers above. Each read event still gets a fresh NeonFile wrapper.
            ReaderReadNeonFile(
                  new ReaderReadNeonFileEventArgs(
                        new NeonFile(p0),
                         p1.Value
                         ));
        }

        public void ReaderWriteNeonFileEvent(
              Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile p0, Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p1)
        {
            // Mirrors the read callback: a new NeonFile wrapper plus the raw interface Value.
            ReaderWriteNeonFile(
                  new ReaderWriteNeonFileEventArgs(
                        new NeonFile(p0),
                         p1.Value
                         ));
        }
        /// <summary>
        /// Required by INeonFileEventListener; no C# event exists for sub-files, so subscribers are
        /// never told about sub-file reads.
        /// </summary>
        public void ReaderReadNeonSubFileEvent(
            Com.Zendenix.Mobile.Sdk.Api.Types.INeonSubFile p0,
            Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile p1,
            Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p2)
        {
            // Not supported
        }
        /// <summary>
        /// Likewise ignored; sub-file writes raise nothing.
        /// </summary>
        public void ReaderWriteNeonSubFileEvent(
            Com.Zendenix.Mobile.Sdk.Api.Types.INeonSubFile p0,
            Com.Zendenix.Mobile.Sdk.Api.Types.INeonFile p1,
            Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p2)
        {
            // Not supported
        }

        #endregion

        #region ILcMessageEventListener-Implementation

        public void ReaderLcMessageEvent(byte[] p0, Com.Zendenix.Mobile.Sdk.Api.Types.LcMessageMode p1, Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p2)
        {
            // The message bytes reach subscribers as received; mode and interface are passed as
            // their native Value.
            ReaderLcMessage(new ReaderLcMessageEventArgs(p0, p1.Value, p2.Value));
        }

        public void ReaderLcMessagePollingEvent(Com.Zendenix.Mobile.Sdk.Api.Types.LcMessageMode p0, Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p1)
        {
            // Carries only mode and interface; no message payload is involved.
            ReaderLcMessagePolling(new ReaderLcMessagePollingEventArgs(p0.Value, p1.Value));
        }

        public void ReaderAddedLcMessageEvent(
              int p0, Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p1)
        {
            // The integer is forwarded as is, together with the interface Value.
            ReaderAddedLcMessage(new ReaderAddedLcMessageEventArgs(
                        p0, p1.Value
                        ));
        }

        #endregion

        #region IReaderEventListener-Implementation

        public void ReaderPasswordRequestEvent(byte[] p0, Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p1)
        {
            // The bytes from the reader are handed to subscribers unchanged with the interface
            // Value; SendPasswordToReader is the outgoing counterpart call.
            ReaderPasswordRequest(
                  new ReaderPasswordRequestEventArgs(
                        p0,
                        p1.Value
                        ));
        }

        public void ReaderConnectEvent(
              long p0, Com.Zendenix.Mobile.Sdk.Api.Types.AddressingMode p1, int p2, Java.Util.UUID p3, Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p4)
        {
            // The Java UUID is converted with its toString, which gives the hyphenated
            // 36-character form. Event args therefore hold a string instead of a Java type.
            ReaderConnect(new ReaderConnectEventArgs(
                        p0,
                        p1.Value,
                        p2,
                        p3.ToString(),
                        p4.Value
                        ));
        }

        public void ReaderConnectFailedEvent(
              Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus p0, Java.Util.UUID p1, Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p2)
        {
            // The native status is wrapped in SdkStatus, and the UUID becomes a string in the same
            // way as on connect.
            ReaderConnectFailed(new ReaderConnectFailedEventArgs(
                        new SdkStatus(p0),
                        p1.ToString(),
                        p2.Value
                        ));
        }

        public void ReaderDisconnectEvent(Java.Util.UUID p0, Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p1)
        {
            // Same UUID-to-string conversion, so a disconnect can be matched to its connect by
            // comparing strings.
            ReaderDisconnect(new ReaderDisconnectEventArgs(p0.ToString(), p1.Value));
        }

        public void ReaderReceivedReaderFoundReportEvent(Com.Zendenix.Mobile.Sdk.Api.Types.IReaderFoundReport p0)
        {
            // Each report is wrapped in a new ReaderFoundReport. That wrapper is the type
            // ConnectToReader later casts back, so reports raised here can be passed straight to
            // it.
            ReaderReceivedReaderFoundReport(
                  new ReaderFoundReport(p0));
        }

        #endregion
    
        #region IBackendEventListener-Implementation

        public void BackendRegistrationInitializedEvent(
              Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus p0)
        {
            // The native status is wrapped in SdkStatus. The same pattern is used by every backend
            // callback that reports a status.
            BackendRegistrationInitialized(
                  new SdkStatus(p0));
        }

        public void BackendRegistrationFinishedEvent(
              Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus p0)
        {
            BackendRegistrationFinished(
                  new SdkStatus(p0));
        }

        public void BackendUnregisteredEvent(
              Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus p0)
        {
            BackendUnregistered(
                  new SdkStatus(p0));
        }

        public void BackendSynchronizeStartEvent()
        {
            // Raised with no arguments because the native start callback has none.
            BackendSynchronizeStart();
        }

        public void BackendSynchronizeDoneEvent(
              Com.Zendenix.Mobile.Sdk.Api.Types.ISdkStatus p0)
        {
            BackendSynchronizeDone(
                  new SdkStatus(p0));
        }

        #endregion

        #region ISdkEventListener-Implementation

        public void RfInterfaceActivatedEvent
              (long p0, Com.Zendenix.Mobile.Sdk.Api.Types.AddressingMode p1, Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p2)
        {
            // Activation and deactivation carry the addressing long, addressing mode and
            // interface, each passed as raw values.
            RfInterfaceActivated(new RfInterfaceActivatedEventArgs(p0, p1.Value, p2.Value));
        }

        public void RfInterfaceDeactivatedEvent
              (long p0, Com.Zendenix.Mobile.Sdk.Api.Types.AddressingMode p1, Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p2)
        {
            RfInterfaceDeactivated(new RfInterfaceDeactivatedEventArgs(p0, p1.Value, p2.Value));
        }

        public void RfInterfaceChangeEvent
              (Com.Zendenix.Mobile.Sdk.Api.Types.RfInterface p0, Com.Zendenix.Mobile.Sdk.Api.Types.RfInterfaceState p1)
        {
            // Reports an interface and its new state, both as native Values.
            RfInterfaceChange(new RfInterfaceChangeEventArgs(p0.Value, p1.Value));
        }

        #endregion

        /// <summary>
        /// Registers this object for each of the five listener groups, one call per group. Each
        /// call needs this class to implement the matching listener interface, and Dispose removes
        /// all of them at once.
        /// </summary>
        void RegisterForEvents()
        {
            _nativeManager.RegisterForBackendEvents(this);
            _nativeManager.RegisterForLcMessageEvents(this);
            _nativeManager.RegisterForNeonFileEvents(this);
            _nativeManager.RegisterForReaderEvents(this);
            _nativeManager.RegisterForSdkEvents(this);
        }
    }
}
