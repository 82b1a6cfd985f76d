/*
 * Connects the app to arcade machines through a reader, using LC messages parsed into
 * ArcadeCommand objects. Identification messages register or rename machines. SDK polling events
 * become a polling command for the active machine. Each handled command may produce a reply that
 * goes back to the reader in the same encryption mode it arrived in. UI actions only mark a
 * machine ConnectPending or DisconnectPending, or queue a Debit; the actual Connect, Disconnect or
 * Debit goes out as the reply to the machine's next identification or poll. A 5 s timer drops
 * silent inactive machines from _arcadeMachines and refreshes the two widget states derived from
 * that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using GalaSoft.MvvmLight.Command;
using Zendenix.Demo.Xhibit.Models;
using Zendenix.Demo.Xhibit.Mvvm;
using Zendenix.Demo.Xhibit.Utils;
using Zendenix.MobileSdk.Abstraction;
using Zendenix.MobileSdk.Abstraction.Enums;
using Zendenix.MobileSdk.Abstraction.EventArguments;
using Zendenix.MobileSdk.Abstraction.Interfaces;
using Xamarin.Forms;

namespace Zendenix.Demo.Xhibit.ViewModels
{
    public class ArcadeViewModel : ViewModelBase
    {
        #region const, private members

        /// <summary>
        /// These two device IDs are the only machines the UI shows; the widget states,
        /// ToggleConnectionCommand and ConnectedArcadeName all compare against them.
        /// </summary>
        private const string ARCADE1_ID = "50DB2F8BC375C75191CA";
        private const string ARCADE2_ID = "41C09BE8A52DBCE77413";

        /// <summary>
        /// Ticks every 5000 ms while the project is active; ManageKeepAlive is attached on
        /// activation and detached on deactivation.
        /// </summary>
        private Timer _keepAliveTimer = new Timer(5000);

        /// <summary>
        /// Machines learned from identification messages. Identification adds an entry only when
        /// its ID isn't found, so each device ID appears at most once here.
        /// </summary>
        private List<ArcadeMachine> _arcadeMachines = new List<ArcadeMachine>();

        private ArcadeMachine _connectedArcade;
        private ArcadeConnectionState _arcade1ConnectionState;
        private ArcadeConnectionState _arcade2ConnectionState;
        private int _balance;

        private RelayCommand<int> _toggleConnectionCommand;
        private RelayCommand _playCommand;

        #endregion

        #region ViewModelBase

        public override string Title => "Arcade";
        public override long ProjectId => LcConstants.PROJECT_ID_ARCADE;
        public override RfInterface PreferredBleRole => RfInterface.BluetoothLeCentral;

        protected override System.Threading.Tasks.Task DidBecomeActiveProjectAsync()
        {
            // Machines must identify again after activation; until then both widgets show Offline.
            _arcadeMachines.Clear();
            UpdateConnectedDevices();
            // Paired with the -= in WillBecomeInactiveProjectAsync, so each activation leaves
            // exactly one handler attached.
            _keepAliveTimer.Elapsed += ManageKeepAlive;
            _keepAliveTimer.Start();
            return System.Threading.Tasks.Task.CompletedTask;
        }

        protected override System.Threading.Tasks.Task WillBecomeInactiveProjectAsync()
        {
            _keepAliveTimer.Stop();
            _keepAliveTimer.Elapsed -= ManageKeepAlive;
            return System.Threading.Tasks.Task.CompletedTask;
        }

        protected override void LcMessageForProjectReceived(ReaderLcMessageEventArgs obj)
        {
            // Data that doesn't parse into a valid command is dropped without a reply.
            var cmd = ArcadeCommand.FromData(obj.Data);

            if (cmd.IsValid)
            {
                HandleArcadeCommand(cmd, (obj.Mode == LcMessageMode.Encrypted));
            }
        }

        protected override void LcMessagePollingForProjectReceived(ReaderLcMessagePollingEventArgs obj)
        {
            // The polling event carries no device ID, so the first active machine is the one
            // polled; with none active nothing is sent.
            var arcade = GetArcadeByActiveState();

            if (arcade == null)
                return;

            arcade.KeepAlive = true;

            // A synthetic polling command goes through HandleArcadeCommand like a reader message,
            // so the reply becomes the machine's next pending command or a Disconnect.
            var cmd = new ArcadeCommand(ArcadeCommandType.Polling);

            cmd.AddParameter("deviceId", arcade.DeviceId);

            HandleArcadeCommand(cmd, (obj.Mode == LcMessageMode.Encrypted));
        }

        protected override void BackendFileForProjectChanged(INeonFile neonFile)
        {
            // Falls back to the project's deployed file when the given one is null or not yet
            // deployed.
            if (neonFile == null || neonFile.FileState != Zendenix.MobileSdk.Abstraction.Enums.NeonFileState.Deployed)
                neonFile = GetDeployedNeonFileForProject();

            if (neonFile == null)
                return;

            // The file's "credits" metadata becomes Balance, narrowed from long to int.
            Balance = (int)neonFile.GetMetaDataLongValue("credits");
        }
        #endregion

        #region Timer

        /// <summary>
        /// Runs on a timer thread, not the UI thread; the machines are checked on the main thread,
        /// where reader messages change them, and the UI update below marshals itself there too.
        /// </summary>
        void ManageKeepAlive(object sender, ElapsedEventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Remove the ones who have not sent a keep alive for a while.
                foreach(ArcadeMachine arc in _arcadeMachines.ToList())
                {
                    // Active machines are never dropped here, whatever their keep-alive state.
                    if (arc.IsActive)
                        continue;

                    // A machine is removed once CheckKeepAlive reports false;
                    // UpdateConnectedDevices then shows its widget as Offline.
                    if (!arc.CheckKeepAlive())
                    {
                        _arcadeMachines.Remove(arc);
                    }
                }
            });

            // Update UI - need to do this to raise the offline state.
            UpdateConnectedDevices();
        }

        #endregion

        #region Arcade Command Handling

        /// <summary>
        /// Works in three steps: pick a reply by command type, apply the state change that reply
        /// implies to the machine, then send it. Balance commands only update Balance and never
        /// reply.
        /// </summary>
        void HandleArcadeCommand(ArcadeCommand cmd, bool encrypted)
        {
            cmd.Parameters.TryGetValue("deviceId", out var deviceId);

            // Commands without a string deviceId are ignored entirely, including Balance updates.
            if (!(deviceId is string id))
                return;

            // Always send response to reader and handle the rest.
            ArcadeCommand cmdToReader = null;

            switch (cmd.CommandType)
            {
                case ArcadeCommandType.Identification:
                    cmdToReader = HandleIdentificationCommand(cmd);
                    break;
                case ArcadeCommandType.Polling:
                    cmdToReader = HandlePollingCommand(cmd);
                    break;
                case ArcadeCommandType.Balance:
                    if (cmd.Parameters.TryGetValue("balance", out var balance))
                    {
                        var balanceInt = Convert.ToInt32(balance);
                        // Balance raises property changes, so it is set on the main thread.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            Balance = balanceInt;
                        });
                    }
                    break;
            }

            // No reply when, for example, a Connected machine identifies or a polled machine has
            // nothing pending.
            if (cmdToReader == null || !cmdToReader.IsValid)
                return;

            var machine = GetArcadeById(id);

            if (machine == null)
                return;

            switch (cmdToReader.CommandType)
            {
                case ArcadeCommandType.Connect:
                    {
                        // The Connect reply moves the machine to Connected and queues a 0-credit
                        // Debit, which goes out as the reply to the next poll.
                        machine.State = ArcadeMachineState.Connected;
                        var cmdDebit0 = new ArcadeCommand(ArcadeCommandType.Debit);
                        cmdDebit0.AddParameter("credits", 0);

                        machine.AddPendingCommand(cmdDebit0);
                        UpdateConnectedDevices();
                    }
                    break;
                case ArcadeCommandType.Disconnect:
                    {
                        machine.State = ArcadeMachineState.Disconnected;
                        // Queued debits are discarded so none follow the Disconnect.
                        machine.ClearPendingCommands();
                        UpdateConnectedDevices();
                    }
                    break;
            }

            // Send response to reader
            SendArcadeCommand(cmdToReader, encrypted);
        }

        /// <summary>
        /// Needs a device ID and a string name, otherwise null. The machine's state picks the
        /// reply: Connected gives null, ConnectPending gives Connect, and any other state gives
        /// Disconnect. Trace: the user taps Arcade 1, so it becomes ConnectPending; its next
        /// identification returns Connect; HandleArcadeCommand then sets it Connected.
        /// </summary>
        ArcadeCommand HandleIdentificationCommand(ArcadeCommand cmd)
        {
            // Check paramers
            if (!cmd.TryGetDeviceId(out var id))
                return null;

            cmd.Parameters.TryGetValue("name", out var name);

            if (!(name is string n))
                return null;

            ArcadeMachine arcadeMachine = GetArcadeById(id);

            if (arcadeMachine == null)
            {
                arcadeMachine = new ArcadeMachine(id, n);
                _arcadeMachines.Add(arcadeMachine);
            }
            else
            {
                // Update name
                arcadeMachine.Name = n;
            }

            // This command is proof that the machine is still powered on - so lets set the keep alive state
            arcadeMachine.KeepAlive = true;

            // Update state for identification message.
            // NOTE: Here we could also evaluate things like the position of the mmachine, time to next match and so on in a real integration :)
            if (arcadeMachine.State == ArcadeMachineState.Connected)
            {
                // Ignore this - no reason to communicate back to the device.
                return null;
            }

            return arcadeMachine.State == ArcadeMachineState.ConnectPending
                ? new ArcadeCommand(ArcadeCommandType.Connect)
                : new ArcadeCommand(ArcadeCommandType.Disconnect);
        }

        /// <summary>
        /// Unknown machines get no reply. A Connect is never produced here, only by identification.
        /// </summary>
        ArcadeCommand HandlePollingCommand(ArcadeCommand cmd)
        {
            // Check paramers
            if (!cmd.TryGetDeviceId(out var id))
                return null;

            var arcadeMachine = GetArcadeById(id);

            if (arcadeMachine == null)
                return null;

            // For disconnect, we simply return a disconnect as no pending commands are added.
            return (arcadeMachine.State == ArcadeMachineState.DisconnectPending)
                ? new ArcadeCommand(ArcadeCommandType.Disconnect)
                : arcadeMachine.GetPendingCommand(); // Could also be null
        }

        ArcadeMachine GetArcadeById(string deviceId)
        {
            // Returns null for an ID not in the list.
            return _arcadeMachines.FirstOrDefault(arc => arc.DeviceId == deviceId);
        }

        ArcadeMachine GetArcadeByActiveState()
        {
            // null is also a good response!
            return _arcadeMachines.FirstOrDefault(arc => arc.IsActive);
        }

        #endregion

        #region Commands from UI

        /// <summary>
        /// Balance isn't checked here; each call queues one 1-credit debit, sent as the reply to
        /// the next poll.
        /// </summary>
        void Debit()
        {
            // Only do something if we have a connected arcade.
            if (ConnectedArcade != null)
            {
                var cmd = new ArcadeCommand(ArcadeCommandType.Debit);
                cmd.AddParameter("credits", 1);
                ConnectedArcade.AddPendingCommand(cmd);
            }
        }

        void ConnectToArcade(ArcadeMachine arcade)
        {
            if (arcade == null)
                return;

            // we must wait for response!
            arcade.State = ArcadeMachineState.ConnectPending;
        }

        void DisconnectFromArcade(ArcadeMachine arcade)
        {
            if (arcade != null)
            {
                // we must wait for response!
                arcade.State = ArcadeMachineState.DisconnectPending;
            }

            // Set balance to 0 - data may still be received when disconnecting, but wthout information about remaining balance.
            Balance = 0;
        }

        #endregion

        #region reader communication

        /// <summary>
        /// Nothing is sent when serialization gives null. Always sent over the BLE central interface,
        /// matching PreferredBleRole.
        /// </summary>
        void SendArcadeCommand(ArcadeCommand cmd, bool encrypted)
        {
            var data = cmd.ToJsonByteData();

            if (data != null)
            {
                var mode = (encrypted)
                    ? LcMessageMode.Encrypted
                    : LcMessageMode.Clear;

                // The reply is sent whenever serialization gives data, whether or not the
                // connect/disconnect branches above changed anything.
                SdkService.SendLcMessageToReader(data, mode, RfInterface.BluetoothLeCentral);
            }
        }

        #endregion

        #region Update UI

        /// <summary>
        /// Derives each widget's state. It is Offline if its machine is unknown or the other
        /// machine is active, Connected if it is the active one, and CanConnect otherwise. Example:
        /// with both known and Arcade 2 active, Arcade 1 is Offline and Arcade 2 is Connected; with
        /// nothing active, both are CanConnect.
        /// </summary>
        void UpdateConnectedDevices()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // ConnectedArcade follows IsActive, not the Connected state value.
                ConnectedArcade = GetArcadeByActiveState();

                // Widget 1
                var arc1 = GetArcadeById(ARCADE1_ID);
                var arc2 = GetArcadeById(ARCADE2_ID);

                if (arc1 == null || (ConnectedArcade?.DeviceId == ARCADE2_ID))
                {
                    Arcade1ConnectionState = ArcadeConnectionState.Offline;
                }
                else if (ConnectedArcade?.DeviceId == ARCADE1_ID)
                {
                    Arcade1ConnectionState = ArcadeConnectionState.Connected;
                }
                else
                {
                    Arcade1ConnectionState = ArcadeConnectionState.CanConnect;
                }

                if (arc2 == null || (ConnectedArcade?.DeviceId == ARCADE1_ID))
                {
                    Arcade2ConnectionState = ArcadeConnectionState.Offline;
                }
                else if (ConnectedArcade?.DeviceId == ARCADE2_ID)
                {
                    Arcade2ConnectionState = ArcadeConnectionState.Connected;
                }
                else
                {
                    Arcade2ConnectionState = ArcadeConnectionState.CanConnect;
                }
            });
        }

        #endregion

        #region Properties

        public bool IsConnectedToArcade => (ConnectedArcade != null);

        public ArcadeMachine ConnectedArcade
        {
            get => _connectedArcade;
            set
            {
                // Set returns true only on a real change, so the dependent notifications fire only
                // then.
                if (Set(ref _connectedArcade, value))
                {
                    RaisePropertyChanged(nameof(CanDebitToArcade));
                    RaisePropertyChanged(nameof(ConnectedArcadeName));
                    RaisePropertyChanged(nameof(IsConnectedToArcade));
                }
            }
        }

        public ArcadeConnectionState Arcade1ConnectionState
        {
            get => _arcade1ConnectionState;
            set => Set(ref _arcade1ConnectionState, value);
        }

        public ArcadeConnectionState Arcade2ConnectionState
        {
            get => _arcade2ConnectionState;
            set => Set(ref _arcade2ConnectionState, value);
        }

        /// <summary>
        /// Both a positive balance and an active machine are required.
        /// </summary>
        public bool CanDebitToArcade => Balance > 0 && ConnectedArcade != null;

        public string ConnectedArcadeName
        {
            get
            {
                if (ConnectedArcade?.DeviceId == ARCADE1_ID)
                    return "Connected to: Arcade 1";
                else if (ConnectedArcade?.DeviceId == ARCADE2_ID)
                    return "Connected to: Arcade 2";
                else
                    return "Not connected";
            }
        }

        public int Balance
        {
            get => _balance;
            set
            {
                // Changing Balance also changes CanDebitToArcade, so that is raised too.
                if (Set(ref _balance, value))
                {
                    RaisePropertyChanged(nameof(CanDebitToArcade));
                }
            }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Created lazily on first access. The parameter picks Arcade 1 or 2; any other number
        /// gives null, which ToggleArcadeConnection ignores.
        /// </summary>
        public RelayCommand<int> ToggleConnectionCommand => _toggleConnectionCommand ?? (_toggleConnectionCommand = new RelayCommand<int>((arcadeNumber) =>
        {
            ArcadeMachine machine = null;
            if (arcadeNumber == 1)
            {
                machine = GetArcadeById(ARCADE1_ID);
            }
            else if(arcadeNumber == 2)
            {
                machine = GetArcadeById(ARCADE2_ID);
            }

            ToggleArcadeConnection(machine);
        }));

        /// <summary>
        /// Any active machine is disconnected first, even when the other widget was tapped.
        /// Example: Arcade 1 active and Arcade 2 tapped makes Arcade 1 DisconnectPending with
        /// Balance 0, and Arcade 2 stays as it was until tapped again.
        /// </summary>
        void ToggleArcadeConnection(ArcadeMachine arcade)
        {
            // Get past active state
            if (arcade == null)
                return;

            var oldActive = GetArcadeByActiveState();

            // if ther was no past active, lets connect to the new one :)
            if (oldActive == null)
            {
                ConnectToArcade(arcade);
                return;
            }

            DisconnectFromArcade(oldActive);
        }

        /// <summary>
        /// Each Play press queues one 1-credit debit through Debit.
        /// </summary>
        public RelayCommand PlayCommand => _playCommand ?? (_playCommand = new RelayCommand(() =>
        {
            Debit();
        }));
        #endregion
    }
}
