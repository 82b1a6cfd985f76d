/*
 * Tracks one arcade device: its identity, an activity flag derived from its connection state, a
 * one-shot keep-alive flag, and a first-in first-out queue of commands waiting for it. Setting
 * State updates IsActive, and entering ConnectPending also raises KeepAlive, which CheckKeepAlive
 * then reads and clears.
 */
using System.Collections.Generic;

namespace Zendenix.Demo.Xhibit.Models
{
    public class ArcadeMachine
    {
        private ArcadeMachineState _state;
        private Queue<ArcadeCommand> _pendingCommands = new Queue<ArcadeCommand>();

        public ArcadeMachine(string id, string name)
        {
            DeviceId = id;
            Name = name;
        }

        public string DeviceId { get; }

        public string Name { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// Outside code can only write this flag; its value is read through CheckKeepAlive.
        /// </summary>
        public bool KeepAlive { private get; set; }

        public ArcadeMachineState State
        {
            get => _state;
            set
            {
                _state = value;
                // Any state not listed here leaves IsActive as it was.
                switch (value)
                {
                    case ArcadeMachineState.Disconnected:
                        IsActive = false;
                        break;
                    case ArcadeMachineState.DisconnectPending:
                        IsActive = true;
                        break;
                    case ArcadeMachineState.Connected:
                        IsActive = true;
                        break;
                    case ArcadeMachineState.ConnectPending:
                        IsActive = true;
                        KeepAlive = true;
                        break;
                }
            }
        }

        public bool CheckKeepAlive()
        {
            // Reading clears the flag, so a second call returns false until KeepAlive is set
            // again.
            bool result = KeepAlive;
            KeepAlive = false;
            return result;
        }

        public void ClearPendingCommands() { _pendingCommands.Clear(); }

        public void AddPendingCommand(ArcadeCommand command) { _pendingCommands.Enqueue(command); }

        /// <summary>
        /// Returns null instead of throwing when the queue is empty.
        /// </summary>
        public ArcadeCommand GetPendingCommand() { return _pendingCommands.Count == 0 ? null : _pendingCommands.Dequeue(); }
    }
}
