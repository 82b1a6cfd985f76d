/*
 * Tracks one car connection for the UI. It keeps a car key per chassis number built from deployed
 * files, marks the connection live on each incoming message, and resets everything when no message
 * arrives for 10 seconds. Incoming bytes flow through UpdateFromMessageData, which parses a
 * CarCommand, updates door, trunk and roof states, selects the key named by the message and
 * refreshes its permissions. Outgoing action tags are sent at once, or, while the car's latest
 * message held an end-of-connection tag, merged into one queued command that the next message
 * without that tag releases. A lock guards the pause flag and the queued command.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Ioc;
using Zendenix.Demo.Xhibit.Models.CarCommands;
using Zendenix.Demo.Xhibit.Services;
using Zendenix.MobileSdk.Abstraction.Enums;
using Zendenix.MobileSdk.Abstraction.Interfaces;
using Xamarin.Forms;

namespace Zendenix.Demo.Xhibit.Models
{
    public class CarMachine : ObservableObject
    {
        #region Fields / Variables
        /// <summary>
        /// Static, so every CarMachine instance shares this lock. It guards _carConnectionIsPaused
        /// and _offlineQueuedCommand.
        /// </summary>
        private readonly static object _commandQueueLock = new object();

        private IZendenixMobileSdkService _sdkService;
        /// <summary>
        /// Car keys by chassis number. A key is added only by GetCarKeyForChassisNumber with
        /// creation enabled, and removed when its file is removed.
        /// </summary>
        private Dictionary<string, CarKey> _keys = new Dictionary<string, CarKey>();
        private bool _hasCarConnection;
        private bool _carConnectionIsPaused;
        /// <summary>
        /// One-shot 10 second timer: with AutoReset false it fires once per Start, and
        /// ResetKeepActive restarts it on every incoming message.
        /// </summary>
        private Timer _keepActiveTimer = new Timer(10000) { AutoReset = false };
        private CarKey _carKey;
        /// <summary>
        /// Command that collects action tags while the connection is paused; null when nothing is
        /// waiting.
        /// </summary>
        private CarActionCommand _offlineQueuedCommand;
        /// <summary>
        /// Null means the state is unknown, as after ResetMachine or before the car has reported
        /// it.
        /// </summary>
        private CarCommandBaseTag.GeneralState? _trunkState;
        private CarCommandRoofStateTag.RoofState? _roofState;
        private CarCommandBaseTag.GeneralState? _driverDoorState;
        private CarCommandBaseTag.GeneralState? _shotgunDoorState;
        #endregion Fields / Variables

        #region Events
        /// <summary>
        /// Starts with an empty handler, so invoking it works with no subscriber.
        /// </summary>
        public event Action InvalidAccessCodeSubmitted = delegate { };
        #endregion Events

        #region Constructors
        public CarMachine()
        {
            // IZendenixMobileSdkService must be registered with SimpleIoc.Default before a
            // CarMachine is created.
            _sdkService = SimpleIoc.Default.GetInstance<IZendenixMobileSdkService>();
            _keepActiveTimer.Elapsed += KeepActiveElapsed;
        }
        #endregion Constructors

        // Initialize, Update, Setup, Commands
        #region Public Methods

        public void InitializeFromFiles(List<INeonFile> files)
        {
            // Files without a chassis number metadata value are skipped. For the rest a key is
            // created if needed, stored permissions take precedence over file metadata, and the
            // car name is always taken from the file.
            foreach (INeonFile file in files)
            {
                string chassisNumber = GetChassisNumberFromNeonFile(file);

                if (!string.IsNullOrEmpty(chassisNumber))
                {
                    CarKey carKey = GetCarKeyForChassisNumber(chassisNumber, true);
                    if (!carKey.InitializePermissionsFromStorage())
                    {
                        carKey.UpdatePermissionsFromNeonFileMetadata(file);
                    }
                    carKey.UpdateCarNameFromNeonFile(file);
                }
            }
        }

        public void SetActiveCarKeyFromFile(INeonFile neonFile)
        {
            string chassisNumber = GetChassisNumberFromNeonFile(neonFile);

            if (!string.IsNullOrEmpty(chassisNumber))
            {
                // Only a change of chassis number resets the machine. Selecting the active car's
                // file again keeps the connection state and any queued command.
                if (chassisNumber != CarKey?.ChassisNumber)
                {
                    ResetMachine();
                    // A file not seen yet (made active before UpdateFromNeonFile ran for it) gets
                    // its key, with the name and rights from the file, first.
                    if (GetCarKeyForChassisNumber(chassisNumber) is null)
                        UpdateFromNeonFile(neonFile);
                    // If the file is not in Deployed state, UpdateFromNeonFile creates no key, so
                    // this returns null and no car is active.
                    CarKey = GetCarKeyForChassisNumber(chassisNumber);
                }
            }
        }

        public void UpdateFromMessageData(byte[] data)
        {
            // Runs before the empty check, so even an empty message counts as a sign of life and
            // restarts the 10 second countdown.
            ResetKeepActive();
            HasCarConnection = true;

            if (data.Length == 0) return;

            CarCommand cmd = CarCommand.FromBytes(data);

            // The event fires whenever this tag is present, whatever other tags the same message
            // carries.
            if(cmd.Tags.ContainsKey(CarCommandInvalidAccessCodeTag.TagValue))
            {
                InvalidAccessCodeSubmitted?.Invoke();
            }

            lock (_commandQueueLock)
            {
                // The pause flag is recomputed from every message. A message with the
                // end-of-connection tag pauses sending, and the next one without it resumes and
                // sends any queued command. SendQueue takes the same lock again, which Monitor
                // allows on the same thread.
                _carConnectionIsPaused = cmd.Tags.ContainsKey(CarCommandEndOfConnectionTag.TagValue);
                if (!_carConnectionIsPaused)
                {
                    SendQueue();
                }
            }

            string chassisNumber = "";

            var chassisNumberTag = cmd.TryGetTagOfType<CarCommandChassisNumberTag>();
            if(chassisNumberTag != null)
            {
                chassisNumber = chassisNumberTag.ChassisNumber;
            }

            // States are updated even when the message carries no chassis number.
            UpdateStatesFromCarCommand(cmd);

            if (string.IsNullOrEmpty(chassisNumber))
                return;

            // An unknown chassis number yields null here, which clears the active key; hence the
            // null-conditional call below.
            CarKey = GetCarKeyForChassisNumber(chassisNumber);

            CarKey?.UpdatePermissionsFromCarCommand(cmd);
        }

        public void UpdateFromNeonFile(INeonFile neonFile)
        {
            // Deployed files add or update a key, Removed files drop it, and any other state is
            // ignored.
            if (neonFile.FileState == NeonFileState.Deployed)
            {
                string chassisNumber = GetChassisNumberFromNeonFile(neonFile);

                if (!string.IsNullOrEmpty(chassisNumber))
                {
                    // The changed file updates its own key; only the current key's change is raised.
                    var carKey = GetCarKeyForChassisNumber(chassisNumber, true);
                    carKey.UpdatePermissionsFromNeonFileMetadata(neonFile);
                    carKey.UpdateCarNameFromNeonFile(neonFile);
                    if (carKey == CarKey)
                        RaisePropertyChanged(nameof(CarKey));
                }
            }
            else if (neonFile.FileState == NeonFileState.Removed)
            {
                // The chassis number may be null here; RemoveCarKeyForChassisNumber then does
                // nothing.
                string chassisNumber = GetChassisNumberFromNeonFile(neonFile);
                RemoveCarKeyForChassisNumber(chassisNumber);
            }
        }

        public void ResetMachine()
        {
            // Stops the countdown and drops the pause flag and any queued command, then reports
            // the connection and all four states as unknown. The key collection and the active key
            // are left as they are.
            _keepActiveTimer.Stop();

            lock (_commandQueueLock)
            {
                _carConnectionIsPaused = false;
                _offlineQueuedCommand = null;
            }

            HasCarConnection = false;
            DriverDoorState = null;
            ShotgunDoorState = null;
            TrunkState = null;
            RoofState = null;
        }

        public void SendOrQueueCommandTag(CarCommandActionBaseTag command)
        {
            lock(_commandQueueLock)
            {
                // While paused the tag joins the single queued command instead of being sent, so
                // several calls accumulate into that one command.
                if(_carConnectionIsPaused)
                {
                    if (_offlineQueuedCommand == null)
                        _offlineQueuedCommand = new CarActionCommand();

                    _offlineQueuedCommand.SetTag(command);
                    return;
                }

                if(command != null)
                { 
                    CarActionCommand cmd = new CarActionCommand();
                    cmd.SetTag(command);
                    // Sent inside the lock, so a concurrent UpdateFromMessageData cannot change
                    // the pause flag or flush the queue between the check and this send.
                    SendCarCommandMessage(cmd);
                }
            }
        }

        public void SendOrQueueCommandTags(List<CarCommandActionBaseTag> commandTags)
        {
            // All tags go into one CarActionCommand, so they reach the car in a single message,
            // whether sent now or later from the queue.
            if (commandTags == null)
                return;

            lock (_commandQueueLock)
            {
                if (_carConnectionIsPaused)
                {
                    if (_offlineQueuedCommand == null)
                        _offlineQueuedCommand = new CarActionCommand();

                    for (int i = 0; i < commandTags.Count; i++)
                    {
                        _offlineQueuedCommand.SetTag(commandTags[i]);
                    }
                }
                else
                {
                    CarActionCommand cmd = new CarActionCommand();

                    for (int i = 0; i < commandTags.Count; i++)
                    {
                        cmd.SetTag(commandTags[i]);
                    }

                    SendCarCommandMessage(cmd);
                }
            }
        }
        #endregion Public Methods

        #region Getter/Setter
        public bool HasPasswordQueued
        {
            // True only when a queued command holds the passcode tag 0x41; false when nothing is
            // queued.
            get { return _offlineQueuedCommand?.Tags.ContainsKey(CarCommandActionCodeTag.TagValue) == true; }
        }

        public bool HasCarConnection
        {
            get
            {
                return _hasCarConnection;
            }
            set
            {
                // Set returns true only on an actual change, so HasNoCarConnection is notified
                // only when it flips too.
                if (Set(ref _hasCarConnection, value))
                {
                    RaisePropertyChanged(nameof(HasNoCarConnection));
                }
            }
        }

        public bool HasNoCarConnection
        {
            get
            {
                return !HasCarConnection;
            }
        }

        public bool HasCarKey
        {
            get
            {
                return CarKey != null;
            }
        }

        public CarKey CarKey
        {
            get
            {
                return _carKey;
            }
            private set
            {
                // Private setter. A change also notifies HasCarKey, which is derived from this
                // value.
                if (Set(ref _carKey, value))
                {
                    RaisePropertyChanged(nameof(HasCarKey));
                }
            }
        }

        public CarCommandBaseTag.GeneralState? TrunkState
        {
            get
            {
                return _trunkState;
            }
            set
            {
                // Set raises PropertyChanged only when the value differs, as for the other state
                // properties below.
                Set(ref _trunkState, value);
            }
        }

        public CarCommandRoofStateTag.RoofState? RoofState
        {
            get
            {
                return _roofState;
            }
            set
            {
                Set(ref _roofState, value);
            }
        }


        public CarCommandBaseTag.GeneralState? DriverDoorState
        {
            get
            {
                return _driverDoorState;
            }
            set
            {
                Set(ref _driverDoorState, value);
            }
        }

        public CarCommandBaseTag.GeneralState? ShotgunDoorState
        {
            get
            {
                return _shotgunDoorState;
            }
            set
            {
                Set(ref _shotgunDoorState, value);
            }
        }
        #endregion

        #region Private Helper
        private void SendQueue()
        {
            lock (_commandQueueLock)
            {
                if (_offlineQueuedCommand != null)
                {
                    // The field is cleared before sending, so the queued command goes out only
                    // once. UpdateFromMessageData already holds this lock, and Monitor lets the
                    // same thread enter again.
                    CarActionCommand offlineCommand = _offlineQueuedCommand;
                    _offlineQueuedCommand = null;
                    SendCarCommandMessage(offlineCommand);
                }
            }
        }

        private void SendCarCommandMessage(CarActionCommand command)
        {
            // Serialized with ToByte and sent over the Bluetooth LE peripheral interface in
            // KeepOpen mode.
            _sdkService.SendLcMessageToReader(command.ToByte(), LcMessageMode.KeepOpen, RfInterface.BluetoothLePeripheral);
        }

        private void ResetKeepActive()
        {
            // Stop then Start restarts the full 10 second interval rather than continuing the old
            // one.
            _keepActiveTimer.Stop();
            _keepActiveTimer.Start();
        }
        #endregion Private Helper

        // Listener / Assigned Commands
        #region EventListener
        private void KeepActiveElapsed(object sender, ElapsedEventArgs e)
        {
            // System.Timers.Timer raises Elapsed on a pool thread, so the reset, which raises
            // property changes, is moved to the main thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                ResetMachine();
            });
        }
        #endregion EventListener

        #region CarKey Handling
        private string GetChassisNumberFromNeonFile(INeonFile neonFile)
        {
            // Returns null when the file has no CarKeyChassisNumber metadata value.
            if (neonFile.HasMetaDataValue("CarKeyChassisNumber"))
            {
                return neonFile.GetMetaDataStringValue("CarKeyChassisNumber");
            }
            return null;
        }

        private CarKey GetCarKeyForChassisNumber(string chassisNumber, bool createIfNotExistent = false)
        {
            CarKey carKey = null;
            // Callers pass a non-empty chassis number, because a null key would make
            // Dictionary.ContainsKey throw ArgumentNullException. Without createIfNotExistent an
            // unknown number returns null.
            if (_keys.ContainsKey(chassisNumber))
            {
                carKey = _keys[chassisNumber];
            }
            else if (createIfNotExistent)
            {
                carKey = new CarKey(chassisNumber);
                _keys.Add(chassisNumber, carKey);
            }
            return carKey;
        }

        private void RemoveCarKeyForChassisNumber(string chassisNumber)
        {
            if (string.IsNullOrEmpty(chassisNumber))
                return;

            if (_keys.ContainsKey(chassisNumber))
            {
                _keys.Remove(chassisNumber);
            }
            // Clearing the active key also notifies HasCarKey through the CarKey setter.
            if (CarKey?.ChassisNumber == chassisNumber)
            {
                CarKey = null;
            }
        }
        #endregion CarKey Handling

        #region CarStatus Command Handling
        private void UpdateStatesFromCarCommand(CarCommand cmd)
        {
            // Only states whose tag is present are updated; absent tags keep their previous value.
            // Each cast relies on the entry under a tag value being an instance of that tag's
            // class.
            if (cmd.Tags.ContainsKey(CarCommandDriverDoorStateTag.TagValue))
            {
                DriverDoorState = ((CarCommandDriverDoorStateTag)cmd.Tags[CarCommandDriverDoorStateTag.TagValue]).State;
            }
            if (cmd.Tags.ContainsKey(CarCommandCodriverDoorStateTag.TagValue))
            {
                ShotgunDoorState = ((CarCommandCodriverDoorStateTag)cmd.Tags[CarCommandCodriverDoorStateTag.TagValue]).State;
            }
            if (cmd.Tags.ContainsKey(CarCommandTrunkStateTag.TagValue))
            {
                TrunkState = ((CarCommandTrunkStateTag)cmd.Tags[CarCommandTrunkStateTag.TagValue]).State;
            }
            if (cmd.Tags.ContainsKey(CarCommandRoofStateTag.TagValue))
            {
                RoofState = ((CarCommandRoofStateTag)cmd.Tags[CarCommandRoofStateTag.TagValue]).State;
            }
        }
        #endregion CarStatus Command Handling
    }
}
