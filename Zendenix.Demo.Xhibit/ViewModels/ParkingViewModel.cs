/*
 * Runs the parking-barrier demo over reader messages. Each incoming message restarts a 10-second
 * keep-active timer and is parsed into a ParkingCommand. That command's answer is sent back right
 * away, and its barrier permission and text are shown on the main thread. If the timer runs out
 * with no traffic, the barrier UI is cleared. On deactivation the view model tells the reader the
 * client is going to the background, then waits up to 200 ms for any message or poll before it
 * returns.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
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
    public class ParkingViewModel : ViewModelBase
    {
        public override string Title => "Parking";

        public override long ProjectId => LcConstants.PROJECT_ID_PARKING;

        public override RfInterface PreferredBleRole => RfInterface.BluetoothLePeripheral;


        /// <summary>
        /// Completed with true by the next message or poll, or with false by the holdback timeout.
        /// It exists only after a deactivation, so before that the null-conditional calls do
        /// nothing.
        /// </summary>
        TaskCompletionSource<bool> _tcs;
        /// <summary>
        /// One-shot 10-second timer; ResetKeepActive restarts it on every message or poll.
        /// </summary>
        System.Timers.Timer _keepActiveTimer = new System.Timers.Timer(10000){AutoReset = false};
        int _finalPollingHoldback = 200; //ms

        string _barrierMessage;
        public string BarrierMessage { get => _barrierMessage; set => Set(ref _barrierMessage, value); }

        bool _canOpenBarrier;
        public bool CanOpenBarrier
        {
            get => _canOpenBarrier;
            set
            {
                // Signals the command's CanExecute only when the value actually changes.
                if (Set(ref _canOpenBarrier, value))
                {
                    OpenBarrierCommand.RaiseCanExecuteChanged();
                }
            }
        }

        RelayCommand _openBarrierCommand;
        public RelayCommand OpenBarrierCommand =>
            _openBarrierCommand ?? (_openBarrierCommand = new RelayCommand(()=>{
                SendParkingCommandMessage(new ParkingCommand(ParkingCommandType.ClientOpenBarrier));
            }, ()=> CanOpenBarrier));

        protected override Task DidBecomeActiveProjectAsync()
        {
            RaisePropertyChanged(nameof(CanOpenBarrier));
            OpenBarrierCommand.RaiseCanExecuteChanged();

            // Subscribed on every activation and removed on deactivation; the timer itself starts
            // only when the first message or poll arrives.
            _keepActiveTimer.Elapsed += KeepActiveElapsed;
            return Task.CompletedTask;
        }

        protected override async Task WillBecomeInactiveProjectAsync()
        {
            _keepActiveTimer.Stop();
            _keepActiveTimer.Elapsed -= KeepActiveElapsed;
            
            // Built before the ClientInBackground message so that a fast reply can complete it; the token
            // completes it with false after 200 ms.
            _tcs = BuildPollingHoldbackTaskCompletionSource();
            
            SendParkingCommandMessage(new ParkingCommand(ParkingCommandType.ClientInBackground));
            
            Device.BeginInvokeOnMainThread(() =>
            {
                CanOpenBarrier = false;
                BarrierMessage = "";
            });
            // Deactivation finishes only when the reader sends a message or poll, or when 200 ms
            // have passed, whichever comes first.
            await _tcs.Task;
        }

        protected override void LcMessageForProjectReceived(ReaderLcMessageEventArgs obj)
        {
            ResetKeepActive();
            // TrySetResult does nothing on a source that is already complete, so messages after
            // the holdback are harmless.
            _tcs?.TrySetResult(true);
            
            var command = ParkingCommand.FromData(obj.Data);
            // The answer goes back to the reader before the UI is updated on the main thread.
            SendParkingCommandMessage(command.GenerateClientCommandAnswer());

            Device.BeginInvokeOnMainThread(() =>
            {
                CanOpenBarrier = command.CanOpenBarrier;
                BarrierMessage = command.DisplayString;
            });
        }

        protected override void LcMessagePollingForProjectReceived(ReaderLcMessagePollingEventArgs obj)
        {
            ResetKeepActive();
            _tcs?.TrySetResult(true);
        }

        TaskCompletionSource<bool> BuildPollingHoldbackTaskCompletionSource()
        {
            var tcs = new TaskCompletionSource<bool>();

            // The token source cancels itself after _finalPollingHoldback milliseconds, and its
            // callback then completes the task with false. If a reply came first, that false
            // result is ignored.
            var tokenSource = new CancellationTokenSource(_finalPollingHoldback);
            tokenSource.Token.Register(()=>{ tcs.TrySetResult(false); });
            
            return tcs;
        }

        void ResetKeepActive()
        {
            // Stop followed by Start restarts the full 10-second interval.
            _keepActiveTimer.Stop();
            _keepActiveTimer.Start();
        }

        void KeepActiveElapsed(object sender, ElapsedEventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                CanOpenBarrier = false;
                BarrierMessage = "";
            });
        }

        void SendParkingCommandMessage(ParkingCommand command)
        {
            // Every message uses KeepOpen mode over the BLE peripheral interface.
            SdkService.SendLcMessageToReader(command.ToByteData(), LcMessageMode.KeepOpen,
                                             RfInterface.BluetoothLePeripheral);
        }
    }
}
