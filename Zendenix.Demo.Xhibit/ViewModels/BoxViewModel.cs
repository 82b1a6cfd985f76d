/*
 * Lets the user connect to one of three boxes found through reader-found reports, with the app in
 * the BLE peripheral role. Reports whose designator matches one of three fixed values are stored,
 * and that box is marked available. A 1 s timer then drops boxes whose last report is 1000 ms old
 * or older. A connect command hides the other boxes, sets the connecting flag and asks the SDK to
 * connect. ReaderConnected marks the box whose stored report has the same UUID; a failed connect
 * or a disconnect resets everything. The connecting and connected flags gate both report handling
 * and the connect commands, so only one connection is attempted at a time.
 */
using System;
using System.Timers;
using Zendenix.Demo.Xhibit.Models;
using Zendenix.Demo.Xhibit.Mvvm;
using Zendenix.Demo.Xhibit.Utils;
using Zendenix.MobileSdk.Abstraction;
using Zendenix.MobileSdk.Abstraction.Enums;
using Zendenix.MobileSdk.Abstraction.EventArguments;
using Zendenix.MobileSdk.Abstraction.Interfaces;
using GalaSoft.MvvmLight.Command;
using Xamarin.Forms;

namespace Zendenix.Demo.Xhibit.ViewModels
{
    public class BoxViewModel : ViewModelBase
    {
        #region ViewModelBase

        public override string Title => "Wakeup";
        public override long ProjectId => LcConstants.PROJECT_ID_BOX;
        public override RfInterface PreferredBleRole => RfInterface.BluetoothLePeripheral;

        protected override System.Threading.Tasks.Task DidBecomeActiveProjectAsync()
        {
            // All availability and connected flags start false on activation.
            ResetBoxConnectionState();

            // A new lambda is attached on every activation and never removed, so after repeated
            // activations each tick runs the check several times. The check runs on the main
            // thread, where reports arrive and the connect commands run.
            readerFoundReportChecker.Elapsed += (sender, args) =>
            {
                Device.BeginInvokeOnMainThread(CheckReaderFoundReportsTime);
            };

            return System.Threading.Tasks.Task.CompletedTask;
        }

        protected override System.Threading.Tasks.Task WillBecomeInactiveProjectAsync()
        {
            // Stops the expiry check; the lambda itself stays attached.
            readerFoundReportChecker.Enabled = false;
            return System.Threading.Tasks.Task.CompletedTask;
        }

        void CheckReaderFoundReportsTime()
        {
            // Reports expire only while idle; during a connection the stored report is needed so
            // ReaderConnected can match its UUID.
            if (!connectedToReader && !connectingToReader)
            {
                long currentTimestamp = DateTimeOffset.Now.ToUnixTimeMilliseconds();

                // Timestamps are compared against Unix milliseconds. A null report makes the
                // lifted subtraction null, so the comparison is false and an absent box is
                // skipped. Example: now 10500, report 9400 gives 1100 ≥ 1000, so the box is
                // cleared.
                if (currentTimestamp - readerFoundReportBox1?.Timestamp >= 1000)
                {
                    readerFoundReportBox1 = null;
                    Box1Available = false;
                }
                if (currentTimestamp - readerFoundReportBox2?.Timestamp >= 1000)
                {
                    readerFoundReportBox2 = null;
                    Box2Available = false;
                }
                if (currentTimestamp - readerFoundReportBox3?.Timestamp >= 1000)
                {
                    readerFoundReportBox3 = null;
                    Box3Available = false;
                }
                // The timer stops once no box remains and is re-enabled by the next matching
                // report.
                if (readerFoundReportBox1 == null && readerFoundReportBox2 == null && readerFoundReportBox3 == null)
                {
                    readerFoundReportChecker.Enabled = false;
                }
            }
        }

        protected override void ReaderReceivedReaderFoundReport(IReaderFoundReport obj)
        {
            base.ReaderReceivedReaderFoundReport(obj);

            if (!connectingToReader && !connectedToReader)
            {
                // The designator bytes become lowercase dash-separated hex, e.g. bytes 0x0A,0xFF
                // give "0a-ff", matched against three fixed values.
                switch (BitConverter.ToString(obj.ReaderDesignator).ToLower())
                {
                    case "62-6f-78-30-31":
                        {
                            readerFoundReportBox1 = obj;
                            Box1Available = true;
                            break;
                        }
                    case "62-6f-78-30-32":
                        {
                            readerFoundReportBox2 = obj;
                            Box2Available = true;
                            break;
                        }
                    case "62-6f-78-30-33":
                        {
                            readerFoundReportBox3 = obj;
                            Box3Available = true;
                            break;
                        }
                    // Other readers are ignored, but the timer check below still runs.
                    default:
                        {
                            break;
                        }
                }

                if(readerFoundReportBox1 != null || readerFoundReportBox2 != null || readerFoundReportBox3 != null)
                {
                    readerFoundReportChecker.Enabled = true;
                }
            }
        }

        protected override void ReaderConnected(ReaderConnectEventArgs obj)
        {
            base.ReaderConnected(obj);

            // The match is by UUID against the stored reports. If none matches, no box is marked,
            // but the flags still switch to connected.
            if(readerFoundReportBox1 != null && obj.ReaderUuid == readerFoundReportBox1.ReaderUuid)
            {
                Box1Connected = true;
            }
            else if(readerFoundReportBox2 != null && obj.ReaderUuid == readerFoundReportBox2.ReaderUuid)
            {
                Box2Connected = true;
            }
            else if (readerFoundReportBox3 != null && obj.ReaderUuid == readerFoundReportBox3.ReaderUuid)
            {
                Box3Connected = true;
            }

            // Clears the stored reports and stops the timer; the Box*Connected flag stays set.
            SetVariablesConnected();
        }

        protected override void ReaderConnectFailed(ReaderConnectFailedEventArgs obj)
        {
            base.ReaderConnectFailed(obj);
            // Failure and disconnect both return to the idle scanning state with every flag and
            // report cleared.
            ResetAllConnectionVariables();
        }

        protected override void ReaderDisconnected(ReaderDisconnectEventArgs obj)
        {
            base.ReaderDisconnected(obj);
            ResetAllConnectionVariables();
        }
        #endregion

        #region Properties

        private bool _box1Available;
        /// <summary>
        /// Set raises a change notification only when the value differs; the other five properties
        /// work the same way.
        /// </summary>
        public bool Box1Available
        {
            get => _box1Available;
            set
            {
                Set(ref _box1Available, value);
            }
        }

        private bool _box2Available;
        public bool Box2Available
        {
            get => _box2Available;
            set
            {
                Set(ref _box2Available, value);
            }
        }

        private bool _box3Available;
        public bool Box3Available
        {
            get => _box3Available;
            set
            {
                Set(ref _box3Available, value);
            }
        }

        private bool _box1Connected;
        public bool Box1Connected
        {
            get => _box1Connected;
            set
            {
                Set(ref _box1Connected, value);
            }
        }

        private bool _box2Connected;
        public bool Box2Connected
        {
            get => _box2Connected;
            set
            {
                Set(ref _box2Connected, value);
            }
        }

        private bool _box3Connected;
        public bool Box3Connected
        {
            get => _box3Connected;
            set
            {
                Set(ref _box3Connected, value);
            }
        }
        #endregion

        #region Private implementation

        /// <summary>
        /// Starts disabled and is enabled by the first matching report.
        /// </summary>
        private Timer readerFoundReportChecker = new Timer(1000) { Enabled = false };
        private bool connectingToReader = false;
        private bool connectedToReader = false;
        /// <summary>
        /// Passed as the timeout to every ConnectToReader call.
        /// </summary>
        private static int connectTimeout = 3500;

        private IReaderFoundReport readerFoundReportBox1;
        private IReaderFoundReport readerFoundReportBox2;
        private IReaderFoundReport readerFoundReportBox3;
        #endregion

        #region Commands

        private RelayCommand _connectBox1Command;
        /// <summary>
        /// Created lazily. Acts only for an available box while idle, and hides the other two boxes
        /// so only the chosen one shows during the attempt.
        /// </summary>
        public RelayCommand ConnectBox1Command => _connectBox1Command ?? (_connectBox1Command = new RelayCommand(() =>
        {
            if(Box1Available && !connectedToReader && !connectingToReader)
            {
                Box2Available = false;
                Box3Available = false;

                SetVariablesConnecting();

                // Uses the stored report for this box, which is set whenever Box1Available is true
                // while idle.
                SdkService.ConnectToReader(readerFoundReportBox1, connectTimeout);
            }
        }));

        private RelayCommand _connectBox2Command;
        public RelayCommand ConnectBox2Command => _connectBox2Command ?? (_connectBox2Command = new RelayCommand(() =>
        {
            if (Box2Available && !connectedToReader && !connectingToReader)
            {
                Box1Available = false;
                Box3Available = false;

                SetVariablesConnecting();

                SdkService.ConnectToReader(readerFoundReportBox2, connectTimeout);
            }
        }));

        private RelayCommand _connectBox3Command;
        public RelayCommand ConnectBox3Command => _connectBox3Command ?? (_connectBox3Command = new RelayCommand(() =>
        {
            if (Box3Available && !connectedToReader && !connectingToReader)
            {
                Box1Available = false;
                Box2Available = false;

                SetVariablesConnecting();

                SdkService.ConnectToReader(readerFoundReportBox3, connectTimeout);
            }
        }));
        #endregion

        #region Helpers

        /// <summary>
        /// Blocks further reports and connect commands until ReaderConnected, ReaderConnectFailed
        /// or ReaderDisconnected changes the flags.
        /// </summary>
        void SetVariablesConnecting()
        {
            connectingToReader = true;
            connectedToReader = false;
        }

        void SetVariablesConnected()
        {
            connectingToReader = false;
            connectedToReader = true;

            // Stop reader_found_report check, can't connect anymore
            ResetReaderFoundReports();
        }

        /// <summary>
        /// Used on failure and disconnect, so a new scan starts from nothing.
        /// </summary>
        void ResetAllConnectionVariables()
        {
            connectingToReader = false;
            connectedToReader = false;

            ResetBoxConnectionState();
            ResetReaderFoundReports();
        }

        void ResetReaderFoundReports()
        {
            readerFoundReportBox1 = null;
            readerFoundReportBox2 = null;
            readerFoundReportBox3 = null;
            // Without reports there is nothing to expire, so the check is stopped too.
            readerFoundReportChecker.Enabled = false;
        }

        /// <summary>
        /// Clears availability and connected state for all three boxes at once.
        /// </summary>
        void ResetBoxConnectionState()
        {
            Box1Available = false;
            Box1Connected = false;
            Box2Available = false;
            Box2Connected = false;
            Box3Available = false;
            Box3Connected = false;
        }
        #endregion
    }
}
