// Stands in for the maker's native mobile SDK, its backend server and its readers, so the shared app runs without a
// phone: registrations and NEON files come from a JSON backend file (backend.json shipped inside, or BackendFile),
// the device's registration and files are kept in sdk-state.json in the data folder, and tests play the readers and
// the device's radios through the public methods at the end. Written from what the callers in the shared app and
// the Android head need.
// Like native callbacks, every event is raised later, in order, on one background thread of its own.

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Zendenix.MobileSdk.Abstraction.Enums;
using Zendenix.MobileSdk.Abstraction.EventArguments;
using Zendenix.MobileSdk.Abstraction.Exceptions;
using Zendenix.MobileSdk.Abstraction.Interfaces;

namespace Zendenix.MobileSdk.StandIn
{
    public class ZendenixMobileSdkStandIn : IZendenixMobileSdkManager
    {
        public const string StateFileName = "sdk-state.json";

        // Backend error codes. 49001 is the one the app knows: the backend invalidated this device's registration.
        public const int ErrorInvalidRegistration = 49001;
        public const int ErrorUnknownRegistration = 40401;
        public const int ErrorRevokedRegistration = 40301;
        public const int ErrorWrongToken = 40101;
        public const int ErrorBadBackendData = 50001;

        private readonly object _lock = new object();
        private readonly string _statePath;
        private readonly SdkState _state;
        private readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        private readonly Dictionary<RfInterface, RfState> _rf = new Dictionary<RfInterface, RfState>();
        private readonly Dictionary<string, IReaderFoundReport> _foundReports = new Dictionary<string, IReaderFoundReport>();
        private readonly List<(byte[] Message, LcMessageMode Mode, RfInterface RfInterface)> _sentMessages = new List<(byte[], LcMessageMode, RfInterface)>();
        private readonly List<(byte[] Password, RfInterface RfInterface)> _sentPasswords = new List<(byte[], RfInterface)>();
        private bool _started;
        private long _mobileAppId;

        public ZendenixMobileSdkStandIn(string dataDirectory, string backendFile)
        {
            if (dataDirectory == null)
                throw new ArgumentNullException(nameof(dataDirectory));

            Directory.CreateDirectory(dataDirectory);
            _statePath = Path.Combine(dataDirectory, StateFileName);
            _state = File.Exists(_statePath)
                ? JsonConvert.DeserializeObject<SdkState>(File.ReadAllText(_statePath), Json.Settings) ?? new SdkState()
                : new SdkState();
            BackendFile = backendFile;

            foreach (RfInterface rf in Enum.GetValues(typeof(RfInterface)))
            {
                _rf[rf] = new RfState();
            }

            new Thread(Work) { IsBackground = true, Name = "Zendenix SDK stand-in events" }.Start();
        }

        #region Events

        public event Action<INeonFile> BackendNeonFileChanged;
        public event Action<ReaderReadNeonFileEventArgs> ReaderReadNeonFile;
        public event Action<ReaderLcMessageEventArgs> ReaderLcMessage;
        public event Action<ReaderLcMessagePollingEventArgs> ReaderLcMessagePolling;
        public event Action<ReaderConnectEventArgs> ReaderConnect;
        public event Action<ReaderConnectFailedEventArgs> ReaderConnectFailed;
        public event Action<ReaderDisconnectEventArgs> ReaderDisconnect;
        public event Action<IReaderFoundReport> ReaderReceivedReaderFoundReport;
        public event Action<ISdkStatus> BackendRegistrationInitialized;
        public event Action<ISdkStatus> BackendRegistrationFinished;
        public event Action<ISdkStatus> BackendUnregistered;
        public event Action BackendSynchronizeStart;
        public event Action<ISdkStatus> BackendSynchronizeDone;
        public event Action<RfInterfaceActivatedEventArgs> RfInterfaceActivated;
        public event Action<RfInterfaceDeactivatedEventArgs> RfInterfaceDeactivated;
        public event Action<RfInterfaceChangeEventArgs> RfInterfaceChange;
        public event Action<ReaderAddedLcMessageEventArgs> ReaderAddedLcMessage;

#pragma warning disable CS0067 // Part of the SDK's surface; no reader played here asks for a password.
        public event Action<ReaderPasswordRequestEventArgs> ReaderPasswordRequest;
#pragma warning restore CS0067

        #endregion

        #region Settings for tests

        /// <summary>The backend data file read at each backend call; null means the one shipped inside.</summary>
        public string BackendFile { get; set; }

        /// <summary>When false, backend calls fail with SdkErrorConnectionFailure.</summary>
        public bool BackendReachable { get; set; } = true;

        /// <summary>When true, readers turn down ConnectToReader.</summary>
        public bool ReadersRefuseConnections { get; set; }

        /// <summary>The push token the app last handed to the SDK.</summary>
        public string PushToken
        {
            get { lock (_lock) return _state.PushToken; }
        }

        #endregion

        #region General

        public bool IsStarted
        {
            get { lock (_lock) return _started; }
        }

        public bool IsRegisteredToBackend
        {
            get { lock (_lock) return _state.RegisteredId != null; }
        }

        public bool LcProjectAddressingModeActive { get; set; }

        public void Start(long mobileAppId, string mobileAppTechUser, string mobileAppTechPassword, string serverUrl)
        {
            if (string.IsNullOrEmpty(mobileAppTechUser) || !Uri.TryCreate(serverUrl, UriKind.Absolute, out _))
                throw new ArgumentException("Start needs a tech user and an absolute server URL.");

            lock (_lock)
            {
                _mobileAppId = mobileAppId;
                _started = true;
            }
        }

        public string GetVersion() => "1.0.0-standin";

        #endregion

        #region Backend

        public void InitiateRegistrationWithBackend(string publicRegistrationId, LcConfirmationMethod confirmationMethod)
        {
            Enqueue(() => Initiate(publicRegistrationId, null, null));
        }

        public void InitiateRegistrationWithBackend(string publicRegistrationId, LcConfirmationMethod confirmationMethod, object pushToken, PushType pushType)
        {
            var token = TokenString(pushToken);
            Enqueue(() => Initiate(publicRegistrationId, token, pushType));
        }

        public void RegisterWithBackend(string token)
        {
            Enqueue(() =>
            {
                var status = Backend(SdkError.RegistrationWithBackendFailed, backend =>
                {
                    lock (_lock)
                    {
                        if (_state.PendingRegistrationId == null)
                            return SdkFailure(SdkError.RegistrationWithBackendFailed, SdkErrorReasonSdkError.WrongParameter, "No registration was initiated.");
                        var registration = backend.Find(_state.PendingRegistrationId);
                        if (registration == null || registration.Revoked)
                            return BackendFailure(SdkError.RegistrationWithBackendFailed, ErrorUnknownRegistration, $"Registration id '{_state.PendingRegistrationId}' is no longer valid.");
                        if (token?.Trim() != registration.Token)
                            return BackendFailure(SdkError.RegistrationWithBackendFailed, ErrorWrongToken, "The confirmation token is wrong.");

                        _state.RegisteredId = registration.Id;
                        _state.PendingRegistrationId = null;
                        Save();
                    }
                    return SdkStatus.Ok;
                });
                Raise(() => BackendRegistrationFinished?.Invoke(status));
            });
        }

        public void UnregisterWithBackend()
        {
            Enqueue(() =>
            {
                var status = Backend(SdkError.UnregisterWithBackendFailed, backend =>
                {
                    lock (_lock)
                    {
                        if (_state.RegisteredId == null)
                            return SdkFailure(SdkError.UnregisterWithBackendFailed, SdkErrorReasonSdkError.SdkNotRegistered, "The device is not registered.");

                        _state.RegisteredId = null;
                        _state.PendingRegistrationId = null;
                        _state.Files.Clear();
                        Save();
                    }
                    return SdkStatus.Ok;
                });
                Raise(() => BackendUnregistered?.Invoke(status));
            });
        }

        public void SynchronizeWithBackend()
        {
            Enqueue(Synchronize);
        }

        public void SetPushToken(object pushToken, PushType pushType)
        {
            var token = TokenString(pushToken);
            lock (_lock)
            {
                _state.PushToken = token;
                _state.PushType = pushType;
                Save();
            }
        }

        #endregion

        #region Files

        public List<INeonFile> GetAllFilesWithState(NeonFileState fileState)
        {
            lock (_lock) return _state.Files.Where(f => f.State == fileState).Select(Snapshot).ToList();
        }

        public void SetNeonFileActive(INeonFile neonFile, bool active)
        {
            lock (_lock)
            {
                var file = FileToChange(neonFile, active);
                if (file == null)
                    return;
                file.Active = active;
                if (active)
                    file.ActivationOrder = _state.Files.Max(f => f.ActivationOrder) + 1;
                Save();
            }
        }

        /// <summary>One default per project (LcProjectDefault) or per app (MobileAppDefault): a new one replaces the old.</summary>
        public void SetNeonFileDefaultActive(INeonFile neonFile, NeonFileDefaultMode mode, bool active)
        {
            lock (_lock)
            {
                var file = FileToChange(neonFile, active);
                if (file == null)
                    return;
                foreach (var other in _state.Files)
                {
                    if (mode == NeonFileDefaultMode.MobileAppDefault && active)
                        other.MobileAppDefault = false;
                    else if (mode == NeonFileDefaultMode.LcProjectDefault && active && other.Data.ProjectId == file.Data.ProjectId)
                        other.LcProjectDefault = false;
                }
                if (mode == NeonFileDefaultMode.MobileAppDefault)
                    file.MobileAppDefault = active;
                else
                    file.LcProjectDefault = active;
                Save();
            }
        }

        #endregion

        #region RF interfaces

        public bool IsRfInterfaceHardwareSupported(RfInterface rfInterface)
        {
            lock (_lock) return Rf(rfInterface).Supported;
        }

        public bool IsRfInterfaceHardwareEnabled(RfInterface rfInterface)
        {
            lock (_lock) return Rf(rfInterface).Supported && Rf(rfInterface).Enabled;
        }

        public bool IsRfInterfaceActive(RfInterface rfInterface)
        {
            lock (_lock) return Rf(rfInterface).Active;
        }

        public void SetRfInterfaceActive(RfInterface rfInterface, bool active)
        {
            lock (_lock)
            {
                RequireStarted();
                var rf = Rf(rfInterface);
                if (!rf.Supported)
                    throw new SdkException($"{rfInterface} is not supported by this device.");
                if (!rf.Enabled)
                    throw new SdkException($"{rfInterface} is switched off on this device.");
                if (rf.Active == active)
                    return;

                rf.Active = active;
                var (lcId, mode) = Addressing();
                Enqueue(() => Raise(() =>
                {
                    if (active)
                        RfInterfaceActivated?.Invoke(new RfInterfaceActivatedEventArgs(lcId, (int)mode, (int)rfInterface));
                    else
                        RfInterfaceDeactivated?.Invoke(new RfInterfaceDeactivatedEventArgs(lcId, (int)mode, (int)rfInterface));
                }));
            }
        }

        #endregion

        #region Readers (app side)

        public void SendLcMessageToReader(byte[] message, LcMessageMode mode, RfInterface rfInterface)
        {
            if (message == null)
                throw new ArgumentNullException(nameof(message));

            lock (_lock)
            {
                RequireActive(rfInterface);
                _sentMessages.Add(((byte[])message.Clone(), mode, rfInterface));
            }
        }

        public void SendPasswordToReader(byte[] password, RfInterface rfInterface)
        {
            if (password == null)
                throw new ArgumentNullException(nameof(password));

            lock (_lock)
            {
                RequireActive(rfInterface);
                _sentPasswords.Add(((byte[])password.Clone(), rfInterface));
            }
        }

        /// <summary>Connects as BLE central when that is active, else over the active peripheral interface.</summary>
        public void ConnectToReader(IReaderFoundReport readerFoundReport, int timeout)
        {
            if (readerFoundReport == null)
                throw new ArgumentNullException(nameof(readerFoundReport));
            if (timeout <= 0)
                throw new ArgumentOutOfRangeException(nameof(timeout));

            lock (_lock)
            {
                var uuid = readerFoundReport.ReaderUuid;
                var rf = Rf(RfInterface.BluetoothLeCentral).Active || !Rf(RfInterface.BluetoothLePeripheral).Active
                    ? RfInterface.BluetoothLeCentral
                    : RfInterface.BluetoothLePeripheral;
                ISdkStatus failure = null;
                if (!_started)
                    failure = SdkFailure(SdkError.ConnectToReaderFailed, SdkErrorReasonSdkError.NotStarted, "The SDK is not started.");
                else if (!Rf(rf).Active)
                    failure = SdkFailure(SdkError.ConnectToReaderFailed, SdkErrorReasonSdkError.RfInterfaceNotActive, "No BLE interface is active.");
                else if (uuid == null || !_foundReports.TryGetValue(uuid, out var known)
                         || !known.ReaderDesignator.SequenceEqual(readerFoundReport.ReaderDesignator ?? new byte[0]))
                    failure = SdkFailure(SdkError.ConnectToReaderFailed, SdkErrorReasonSdkError.ReaderFoundReportInvalid, "No reader was found with this report.");
                else if (ReadersRefuseConnections)
                    failure = SdkFailure(SdkError.ConnectToReaderFailed, SdkErrorReasonSdkError.ConnectionFailedTimeout, "The reader did not accept the connection.");

                var (lcId, mode) = Addressing();
                Enqueue(() => Raise(() =>
                {
                    if (failure == null)
                        ReaderConnect?.Invoke(new ReaderConnectEventArgs(lcId, (int)mode, 0, uuid, (int)rf));
                    else
                        ReaderConnectFailed?.Invoke(new ReaderConnectFailedEventArgs(failure, uuid, (int)rf));
                }));
            }
        }

        #endregion

        #region The device and the readers, played by tests

        /// <summary>
        /// Switches a radio of the device; raises RfInterfaceChange (after RfInterfaceDeactivated when an active
        /// interface lost its hardware). The task completes once the handlers ran.
        /// </summary>
        public Task SetHardware(RfInterface rfInterface, bool supported, bool enabled)
        {
            lock (_lock)
            {
                var rf = Rf(rfInterface);
                rf.Supported = supported;
                rf.Enabled = enabled;
                bool deactivated = rf.Active && !(supported && enabled);
                if (deactivated)
                    rf.Active = false;
                var state = !supported ? RfInterfaceState.NotSupported
                    : !enabled ? RfInterfaceState.NotHardwareEnabled
                    : RfInterfaceState.HardwareEnabled;
                var (lcId, mode) = Addressing();
                return OnWorker(() =>
                {
                    if (deactivated)
                        RfInterfaceDeactivated?.Invoke(new RfInterfaceDeactivatedEventArgs(lcId, (int)mode, (int)rfInterface));
                    RfInterfaceChange?.Invoke(new RfInterfaceChangeEventArgs((int)rfInterface, (int)state));
                    return true;
                });
            }
        }

        // Each reader method acts on the worker thread, after the events already queued. Its task completes once
        // the handlers ran, true when the phone side saw the reader (started, and the interface needed active);
        // a handler's exception fails the task.

        /// <summary>A reader advertises; seen while a BLE interface is active. readerUuid must be a UUID (kept lower case).</summary>
        public Task<bool> ReaderFound(byte[] designator, ReaderOperationMode mode, string readerUuid, int rssi = -60)
        {
            var report = new ReaderFoundReport(designator ?? throw new ArgumentNullException(nameof(designator)),
                mode, Uuid(readerUuid), rssi, DateTimeOffset.Now.ToUnixTimeMilliseconds());
            return OnWorker(() =>
            {
                lock (_lock)
                {
                    if (!_started || !(Rf(RfInterface.BluetoothLeCentral).Active || Rf(RfInterface.BluetoothLePeripheral).Active))
                        return false;
                    _foundReports[report.ReaderUuid] = report;
                }
                ReaderReceivedReaderFoundReport?.Invoke(report);
                return true;
            });
        }

        /// <summary>A reader reads the project's active deployed file (the last one activated).</summary>
        public Task<bool> ReaderReadsFile(long projectId, RfInterface rfInterface)
        {
            return OnWorker(() =>
            {
                INeonFile file;
                lock (_lock)
                {
                    var local = IsReachable(rfInterface)
                        ? _state.Files.Where(f => f.Data.ProjectId == projectId && f.State == NeonFileState.Deployed && f.Active)
                                      .OrderByDescending(f => f.ActivationOrder).FirstOrDefault()
                        : null;
                    if (local == null)
                        return false;
                    file = Snapshot(local);
                }
                ReaderReadNeonFile?.Invoke(new ReaderReadNeonFileEventArgs(file, (int)rfInterface));
                return true;
            });
        }

        public Task<bool> ReaderSendsLcMessage(byte[] message, LcMessageMode mode, RfInterface rfInterface)
        {
            var data = (byte[])(message ?? throw new ArgumentNullException(nameof(message))).Clone();
            return ReaderEvent(rfInterface, () => ReaderLcMessage?.Invoke(new ReaderLcMessageEventArgs(data, (int)mode, (int)rfInterface)));
        }

        public Task<bool> ReaderPolls(LcMessageMode mode, RfInterface rfInterface)
        {
            return ReaderEvent(rfInterface, () => ReaderLcMessagePolling?.Invoke(new ReaderLcMessagePollingEventArgs((int)mode, (int)rfInterface)));
        }

        /// <summary>A reader adds an LC message for the backend (one) over the interface.</summary>
        public Task<bool> ReaderAddsLcMessageForBackend(RfInterface rfInterface)
        {
            return ReaderEvent(rfInterface, () => ReaderAddedLcMessage?.Invoke(new ReaderAddedLcMessageEventArgs(1, (int)rfInterface)));
        }

        /// <summary>A reader drops its link (one the app connected, or one that connected to the phone's peripheral).</summary>
        public Task<bool> ReaderDisconnects(string readerUuid, RfInterface rfInterface)
        {
            var uuid = Uuid(readerUuid);
            return OnWorker(() =>
            {
                if (!IsStarted)
                    return false;
                ReaderDisconnect?.Invoke(new ReaderDisconnectEventArgs(uuid, (int)rfInterface));
                return true;
            });
        }

        /// <summary>Completes once the SDK has done and raised everything it was asked for before this call.</summary>
        public Task Settled() => OnWorker(() => true);

        /// <summary>Returns and forgets what the app sent to readers with SendLcMessageToReader.</summary>
        public List<(byte[] Message, LcMessageMode Mode, RfInterface RfInterface)> TakeSentMessages()
        {
            lock (_lock)
            {
                var sent = _sentMessages.ToList();
                _sentMessages.Clear();
                return sent;
            }
        }

        /// <summary>Returns and forgets what the app sent to readers with SendPasswordToReader.</summary>
        public List<(byte[] Password, RfInterface RfInterface)> TakeSentPasswords()
        {
            lock (_lock)
            {
                var sent = _sentPasswords.ToList();
                _sentPasswords.Clear();
                return sent;
            }
        }

        #endregion

        #region Backend work (on the worker thread)

        private void Initiate(string registrationId, string pushToken, PushType? pushType)
        {
            var status = Backend(SdkError.RegistrationWithBackendFailed, backend =>
            {
                var registration = backend.Find(registrationId);
                if (registration == null)
                    return BackendFailure(SdkError.RegistrationWithBackendFailed, ErrorUnknownRegistration, $"Unknown registration id '{registrationId}'.");
                if (registration.Revoked)
                    return BackendFailure(SdkError.RegistrationWithBackendFailed, ErrorRevokedRegistration, $"Registration id '{registrationId}' was revoked.");

                lock (_lock)
                {
                    _state.PendingRegistrationId = registration.Id;
                    if (pushToken != null)
                    {
                        _state.PushToken = pushToken;
                        _state.PushType = pushType;
                    }
                    Save();
                }
                return SdkStatus.Ok;
            });
            Raise(() => BackendRegistrationInitialized?.Invoke(status));
        }

        /// <summary>Start, one BackendNeonFileChanged per file that came, changed or went, then Done.</summary>
        private void Synchronize()
        {
            SdkStatus refusal;
            lock (_lock)
            {
                refusal = !_started ? SdkFailure(SdkError.SynchronizeWithBackendFailed, SdkErrorReasonSdkError.NotStarted, "The SDK is not started.")
                    : _state.RegisteredId == null ? SdkFailure(SdkError.SynchronizeWithBackendFailed, SdkErrorReasonSdkError.SdkNotRegistered, "The device is not registered.")
                    : null;
            }
            if (refusal != null)
            {
                Raise(() => BackendSynchronizeDone?.Invoke(refusal));
                return;
            }

            Raise(() => BackendSynchronizeStart?.Invoke());
            var changed = new List<INeonFile>();
            var status = Backend(SdkError.SynchronizeWithBackendFailed, backend =>
            {
                lock (_lock)
                {
                    var registration = backend.Find(_state.RegisteredId);
                    if (registration == null || registration.Revoked)
                        return BackendFailure(SdkError.SynchronizeWithBackendFailed, ErrorInvalidRegistration, "The device registration was invalidated by the backend.");

                    foreach (var data in registration.Files)
                    {
                        var file = _state.Files.FirstOrDefault(f => f.Data.Key == data.Key);
                        if (file == null)
                        {
                            file = new LocalFile { Data = data, State = NeonFileState.Deployed };
                            _state.Files.Add(file);
                        }
                        else if (file.State == NeonFileState.Deployed && JToken.DeepEquals(JToken.FromObject(file.Data), JToken.FromObject(data)))
                        {
                            continue;
                        }
                        file.Data = data;
                        file.State = NeonFileState.Deployed;
                        changed.Add(Snapshot(file));
                    }
                    foreach (var gone in _state.Files.Where(f => registration.Files.All(d => d.Key != f.Data.Key)).ToList())
                    {
                        _state.Files.Remove(gone);
                        changed.Add(new NeonFile(new LocalFile { Data = gone.Data }, NeonFileState.Removed, null));
                    }
                    Save();
                }
                return SdkStatus.Ok;
            });
            foreach (var file in changed)
            {
                Raise(() => BackendNeonFileChanged?.Invoke(file));
            }
            Raise(() => BackendSynchronizeDone?.Invoke(status));
        }

        /// <summary>Checks the SDK is started and the backend reachable, reads the backend file, then runs the call.</summary>
        private SdkStatus Backend(SdkError error, Func<BackendData, SdkStatus> call)
        {
            if (!IsStarted)
                return SdkFailure(error, SdkErrorReasonSdkError.NotStarted, "The SDK is not started.");
            if (!BackendReachable)
                return SdkFailure(error, SdkErrorReasonSdkError.SdkErrorConnectionFailure, "Could not connect to the backend.");

            BackendData backend;
            try
            {
                var path = BackendFile;
                string text;
                if (path == null)
                {
                    using (var reader = new StreamReader(typeof(ZendenixMobileSdkStandIn).Assembly.GetManifestResourceStream("backend.json")))
                        text = reader.ReadToEnd();
                }
                else
                {
                    text = File.ReadAllText(path);
                }
                backend = JsonConvert.DeserializeObject<BackendData>(text, Json.Settings) ?? throw new InvalidDataException("the file is empty");
                var invalid = backend.Validate();
                if (invalid != null)
                    throw new InvalidDataException(invalid);
            }
            catch (Exception e) when (e is IOException || e is InvalidDataException || e is UnauthorizedAccessException || e is JsonException)
            {
                return new SdkStatus(error, new SdkErrorReason(SdkErrorReasonType.BackendError, SdkErrorReasonSdkError.BackendConfigurationError,
                    ErrorBadBackendData, "Backend data unusable: " + e.Message));
            }
            return call(backend);
        }

        #endregion

        #region Helpers

        private void Work()
        {
            foreach (var work in _queue.GetConsumingEnumerable())
            {
                try
                {
                    work();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("SDK stand-in: " + e);
                }
            }
        }

        private void Enqueue(Action work) => _queue.Add(work);

        /// <summary>Raises one event of a sequence; a handler's exception is logged and the sequence goes on.</summary>
        private static void Raise(Action raise)
        {
            try
            {
                raise();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("SDK stand-in: an event handler threw: " + e);
            }
        }

        private Task<bool> OnWorker(Func<bool> work)
        {
            var done = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            Enqueue(() =>
            {
                try
                {
                    done.SetResult(work());
                }
                catch (Exception e)
                {
                    done.SetException(e);
                }
            });
            return done.Task;
        }

        private Task<bool> ReaderEvent(RfInterface rfInterface, Action raise)
        {
            return OnWorker(() =>
            {
                lock (_lock)
                {
                    if (!IsReachable(rfInterface))
                        return false;
                }
                raise();
                return true;
            });
        }

        private bool IsReachable(RfInterface rfInterface) => _started && Rf(rfInterface).Active;

        private RfState Rf(RfInterface rfInterface)
        {
            if (!_rf.TryGetValue(rfInterface, out var rf))
                throw new ArgumentOutOfRangeException(nameof(rfInterface));
            return rf;
        }

        private void RequireStarted()
        {
            if (!_started)
                throw new SdkException("The SDK is not started.");
        }

        private void RequireActive(RfInterface rfInterface)
        {
            RequireStarted();
            if (!Rf(rfInterface).Active)
                throw new SdkException($"{rfInterface} is not active.");
        }

        /// <summary>The id events carry: the project of the file activated last, or the mobile app id.</summary>
        private (long, AddressingMode) Addressing()
        {
            if (!LcProjectAddressingModeActive)
                return (_mobileAppId, AddressingMode.LcMobileAppId);
            var file = _state.Files.Where(f => f.Active && f.State == NeonFileState.Deployed).OrderByDescending(f => f.ActivationOrder).FirstOrDefault();
            return (file?.Data.ProjectId ?? 0, AddressingMode.LcProjectId);
        }

        private LocalFile Find(INeonFile neonFile)
        {
            var key = Json.Key(neonFile.LcProjectId, neonFile.FileId);
            return _state.Files.FirstOrDefault(f => f.Data.Key == key);
        }

        /// <summary>The file to change a flag on; turning a flag off on a file the SDK doesn't hold does nothing.</summary>
        private LocalFile FileToChange(INeonFile neonFile, bool active)
        {
            if (neonFile == null)
                throw new ArgumentNullException(nameof(neonFile));
            RequireStarted();
            var file = Find(neonFile);
            if (active && file?.State != NeonFileState.Deployed)
                throw new SdkException($"File {Json.Key(neonFile.LcProjectId, neonFile.FileId)} is not deployed.");
            return file;
        }

        private INeonFile Snapshot(LocalFile file)
        {
            var activeRf = _rf.Where(p => p.Value.Active).Select(p => p.Key).ToList();
            return new NeonFile(file, file.State, activeRf);
        }

        private void Save()
        {
            File.WriteAllText(_statePath, JsonConvert.SerializeObject(_state, Json.Settings));
        }

        private static string TokenString(object pushToken) =>
            pushToken as string ?? throw new ArgumentException("PushToken must be string");

        private static string Uuid(string readerUuid) =>
            Guid.TryParse(readerUuid, out var uuid) ? uuid.ToString() : throw new ArgumentException("The reader uuid must be a UUID.", nameof(readerUuid));

        private static SdkStatus SdkFailure(SdkError error, SdkErrorReasonSdkError reason, string description) =>
            new SdkStatus(error, new SdkErrorReason(SdkErrorReasonType.SdkError, reason, 0, description));

        private static SdkStatus BackendFailure(SdkError error, int code, string description) =>
            new SdkStatus(error, new SdkErrorReason(SdkErrorReasonType.BackendError, SdkErrorReasonSdkError.BackendCommunicationError, code, description));

        private class RfState
        {
            public bool Supported = true;
            public bool Enabled = true;
            public bool Active;
        }

        #endregion
    }
}
