/*
 * Connects the car-key demo project to a CarMachine. It picks which deployed project file serves
 * as the active car key and marks that file active in the SDK. Reader messages and backend file
 * changes are forwarded to the machine on the main thread. Property changes from the machine and
 * its key are turned into change notifications for the permission and label properties derived
 * from them. User commands send or queue command tags on the machine. When a key has code-entry
 * access, unlocking first opens a code popup, and the confirmed command then sends the code
 * together with the door-open action.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Zendenix.Demo.Xhibit.Controls;
using Zendenix.Demo.Xhibit.Models;
using Zendenix.Demo.Xhibit.Models.CarCommands;
using Zendenix.Demo.Xhibit.Mvvm;
using Zendenix.Demo.Xhibit.Utils;
using Zendenix.MobileSdk.Abstraction.Enums;
using Zendenix.MobileSdk.Abstraction.Interfaces;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Zendenix.Demo.Xhibit.ViewModels
{
    public class CarViewModel : ViewModelBase
    {
        /// <summary>
        /// Holds the file whose key is loaded into CarMachine; SetActiveCarKey turns off the
        /// previous file in the SDK before it marks a new one active.
        /// </summary>
        private INeonFile activeCarKeyFile;
        /// <summary>
        /// Set after the first activation, so later activations keep the machine state and the key
        /// selection. After that, the selection changes only through BackendFileForProjectChanged
        /// or SelectActiveKeyCommand.
        /// </summary>
        private bool initialized;

        public override string Title => "Car";

        public override long ProjectId => LcConstants.PROJECT_ID_CAR;

        public override RfInterface PreferredBleRole => RfInterface.BluetoothLePeripheral;

		/// <summary>
		/// True only when a key is loaded and its door right is ComfortAccessOpen; with no key this
		/// is false.
		/// </summary>
		public override bool KeepProjectActive
		{
			get
			{
                var key = CarMachine.CarKey;
                return key is null ? false : key.DoorAccessRight == CarCommandDoorAccessRightTag.DoorAccessRight.ComfortAccessOpen;
			}
		}

		/// <summary>
		/// These subscriptions last for the lifetime of the view model; the subscription to the
		/// key's own changes is made later, in CarMachine_PropertyChanged, whenever a new key
		/// arrives.
		/// </summary>
		public CarViewModel()
        {
            CarMachine = new CarMachine();
            CarMachine.PropertyChanged += CarMachine_PropertyChanged;
            CarMachine.InvalidAccessCodeSubmitted += CarMachine_InvalidAccessCodeSubmitted;
        }

        /// <summary>
        /// A file matches only if its FileId equals the selected file's FileId byte for byte; with
        /// no selection, the comparison is made against an empty array.
        /// </summary>
        public override bool ShallActivateProjectFile(INeonFile file) => 
            file.FileId.SequenceEqual(activeCarKeyFile?.FileId ?? new byte[0]);

        public override bool ShallSetProjectFileAsDefault(INeonFile file) => false;



        protected override Task DidBecomeActiveProjectAsync()
        {
            if (!initialized)
            {
                // Only files that are deployed and belong to this project count as car keys; the
                // same filter is repeated in BackendFileForProjectChanged, AvailableCarKeys and
                // SelectActiveKeyCommand.
                var files = SdkService.GetAllNeonFilesWithState(NeonFileState.Deployed)
                                      .Where(file => file.LcProjectId == ProjectId).ToList();

                // The machine receives every deployed file of the project before a key is chosen
                // from that same list.
                CarMachine.InitializeFromFiles(files);
                EvaluateCarKeySelectionStateForFiles(files);
                if (!(activeCarKeyFile is null)) { 
                                         
                    SdkService.SetNeonfileActive(activeCarKeyFile, true);
                    CarMachine.SetActiveCarKeyFromFile(activeCarKeyFile);
                }
                initialized = true;
            }
                
            return Task.CompletedTask;
        }

        /// <summary>
        /// The reset is posted to the main thread and the task completes at once, without waiting
        /// for the reset. initialized stays true, so the next activation does not reload the files.
        /// </summary>
        protected override Task WillBecomeInactiveProjectAsync()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
				CarMachine.ResetMachine();
			});

            return Task.CompletedTask;
        }

        /// <summary>
        /// The message data is applied on the main thread, so the PropertyChanged handlers below
        /// and the property notifications they raise run on the UI thread.
        /// </summary>
        protected override void LcMessageForProjectReceived(MobileSdk.Abstraction.EventArguments.ReaderLcMessageEventArgs obj)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                CarMachine.UpdateFromMessageData(obj.Data);
            });
        }

        /// <summary>
        /// A polling event carries no payload, so the same update path receives an empty array.
        /// </summary>
        protected override void LcMessagePollingForProjectReceived(MobileSdk.Abstraction.EventArguments.ReaderLcMessagePollingEventArgs obj)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                CarMachine.UpdateFromMessageData(new byte[0]);
			});
        }

        /// <summary>
        /// The key selection is re-evaluated on the calling thread before the file update is
        /// posted. If the active key's file is no longer deployed, the first remaining file becomes
        /// the key.
        /// </summary>
        protected override void BackendFileForProjectChanged(INeonFile file)
        {
            var files = SdkService.GetAllNeonFilesWithState(NeonFileState.Deployed)
                                  .Where(neonFile => neonFile.LcProjectId == ProjectId)
                                  .ToList();
            EvaluateCarKeySelectionStateForFiles(files);
            Device.BeginInvokeOnMainThread(() =>
            {
                CarMachine.UpdateFromNeonFile(file);
            });


        }

        public CarMachine CarMachine { get; }

        string accessCode;
        /// <summary>
        /// The passcode sent with a code-entry unlock; ConfirmedUnlockDoorsCommand clears it after
        /// sending.
        /// </summary>
        public string AccessCode { get => accessCode; set => Set(ref accessCode, value); }

        /// <summary>
        /// Set to true when the machine reports an invalid code; nothing in this class sets it back
        /// to false.
        /// </summary>
        bool _previousAccessCodeWasInvalid = false;
        public bool PreviousAccessCodeWasInvalid
        {
            get => _previousAccessCodeWasInvalid;
            set => Set(ref _previousAccessCodeWasInvalid, value);
        }

        /// <summary>
        /// Rebuilt from the SDK on every read. SelectActiveKeyCommand matches by DisplayName, so
        /// when two files share a name, the first one found wins.
        /// </summary>
        public List<string> AvailableCarKeys =>
            SdkService.GetAllNeonFilesWithState(NeonFileState.Deployed)
                      .Where(file => file.LcProjectId == ProjectId)
                      .Select(file => file.DisplayName)
                      .ToList();


        /// <summary>
        /// Written only by EvaluateCarKeySelectionStateForFiles: true for two or more deployed key
        /// files.
        /// </summary>
        public bool HasMultipleAvailableKeys { get; private set; }

        public string CarName => CarMachine.HasCarKey ? CarMachine.CarKey.CarName : "No Key";

        /// <summary>
        /// Needs a car connection, a loaded key, and any door right other than NoRight;
        /// CanLockDoors uses the same condition.
        /// </summary>
        public bool CanUnlockDoors => (CarMachine.HasCarConnection &&
                                      CarMachine.CarKey is { } key 
                                      && key.DoorAccessRight != CarCommandDoorAccessRightTag.DoorAccessRight.NoRight) == true;

        public bool CanLockDoors => (CarMachine.HasCarConnection && 
                                     CarMachine.CarKey is { } key 
                                     && key.DoorAccessRight != CarCommandDoorAccessRightTag.DoorAccessRight.NoRight) == true;

        public bool CanOpenTrunk => (CarMachine.HasCarConnection && 
                                    CarMachine.CarKey is { } key 
                                    && key.CanOpenTrunk)== true;

        /// <summary>
        /// With no key, the null-conditional comparison yields false.
        /// </summary>
        public bool HasRoof => (CarMachine.CarKey?.RoofAvailability == CarCommandBaseTag.FeatureAvailability.Available) == true;

        /// <summary>
        /// Allowed only while the roof is settled in Closed or Open; any other roof state disables
        /// the button.
        /// </summary>
        public bool CanInteractWithRoof => (CarMachine.HasCarConnection &&
                                            CarMachine.CarKey is { } key
                                            && key.RoofAccessRight == CarCommandBaseTag.GeneralAccessRight.AccessRight
                                            && (CarMachine.RoofState == CarCommandRoofStateTag.RoofState.Closed ||
                                                CarMachine.RoofState == CarCommandRoofStateTag.RoofState.Open)) == true;

        /// <summary>
        /// Without a connection, or while the roof is Closed or Opening, the label reads "Open
        /// Roof"; every other state gives "Close Roof". For example, a connected car whose roof is
        /// Closing shows "Close Roof".
        /// </summary>
        public string RoofInteractionString 
            => !CarMachine.HasCarConnection || (CarMachine.RoofState == CarCommandRoofStateTag.RoofState.Closed ||
                                               CarMachine.RoofState == CarCommandRoofStateTag.RoofState.Opening)
                ? "Open Roof" 
                : "Close Roof";

		/// <summary>
		/// Created on first access and reused afterwards, like every command property below.
		/// </summary>
		RelayCommand<string> _selectActiveKeyCommand;
		public RelayCommand<string> SelectActiveKeyCommand =>
		    _selectActiveKeyCommand ?? (_selectActiveKeyCommand = new RelayCommand<string>((filename => {
                // Looks the file up by display name among the project's deployed files; a name
                // that matches nothing is ignored.
                var file = SdkService.GetAllNeonFilesWithState(NeonFileState.Deployed)
                                     .Where(neonfile => neonfile.LcProjectId == ProjectId
                                                        && neonfile.DisplayName == filename)
                                     .FirstOrDefault();
                if (!(file is null))
                {
                    SetActiveCarKey(file);
                }
			})));

        RelayCommand _openTrunkCommand;
        public RelayCommand OpenTrunkCommand =>
            _openTrunkCommand ?? (_openTrunkCommand = new RelayCommand(() =>
            {
                // Unlike the lock and unlock commands, this one does not check CanOpenTrunk before
                // sending.
                CarMachine.SendOrQueueCommandTag(new CarCommandActionTrunkTag() { Action = CarCommandActionBaseTag.GeneralAction.Open });
            }));

        /// <summary>
        /// The popup is created the first time it is needed and reused for later code prompts.
        /// </summary>
        ConfirmationCodePopup _codePopup;
        RelayCommand _unlockDoorsCommand;
        public RelayCommand UnlockDoorsCommand =>
            _unlockDoorsCommand ?? (_unlockDoorsCommand = new RelayCommand(async () =>
                                                          {
                                                              // The popup is shown only for a key with
                                                              // CodeEnterAccess and no password already queued;
                                                              // otherwise the confirmed unlock runs straight away.
                                                              if (!CanUnlockDoors) return;
                                                              if (CarMachine.CarKey.DoorAccessRight == CarCommandDoorAccessRightTag.DoorAccessRight.CodeEnterAccess &&
                                                                  !CarMachine.HasPasswordQueued)
                                                              {
                                                                  if (_codePopup is null)
                                                                  {
                                                                      _codePopup = new ConfirmationCodePopup();
                                                                  }
                                                                  await PopupNavigation.Instance.PushAsync(_codePopup);
                                                              }
                                                              else
                                                              {
                                                                  ConfirmedUnlockDoorsCommand.Execute(this);
                                                              }
                                                          }));

        RelayCommand _confirmedUnlockDoorsCommand;
        /// <summary>
        /// For code access, the popup is popped first. Then the code tag and the door-open tag go
        /// out in one call, code first, and AccessCode is cleared. Other access rights send only
        /// the open tag.
        /// </summary>
        public RelayCommand ConfirmedUnlockDoorsCommand =>
            _confirmedUnlockDoorsCommand ?? (_confirmedUnlockDoorsCommand = new RelayCommand(async () =>
            {
                if (CarMachine.CarKey.DoorAccessRight == CarCommandDoorAccessRightTag.DoorAccessRight.CodeEnterAccess)
                {
                    await PopupNavigation.Instance.PopAsync();
					CarMachine.SendOrQueueCommandTags(new List<CarCommandActionBaseTag>() { 
                                                          new CarCommandActionCodeTag(){Passcode = AccessCode},
                                                          new CarCommandActionDoorTag(){Action = CarCommandActionBaseTag.GeneralAction.Open},
                                                      });
                    AccessCode = "";
                }
                else
                {
                    CarMachine.SendOrQueueCommandTag(new CarCommandActionDoorTag() { Action = CarCommandActionBaseTag.GeneralAction.Open });
                }
			}));

        RelayCommand _lockDoorsCommand;
        public RelayCommand LockDoorsCommand =>
            _lockDoorsCommand ?? (_lockDoorsCommand = new RelayCommand(() =>
                                 {
                                     // Returns without sending anything unless a connection and a
                                     // door right other than NoRight are present.
                                     if (!CanLockDoors) return;
                                     CarMachine.SendOrQueueCommandTag(new CarCommandActionDoorTag() { Action = CarCommandActionBaseTag.GeneralAction.Close });
                                 }));

        RelayCommand _alterRoofCommand;
        public RelayCommand AlterRoofCommand =>
            _alterRoofCommand ?? (_alterRoofCommand = new RelayCommand(() =>
            {
                // Chooses the opposite action for the settled roof states; in Opening, Closing or
                // any other state, nothing is sent.
                if (CarMachine.RoofState == CarCommandRoofStateTag.RoofState.Closed)
                {
                    CarMachine.SendOrQueueCommandTag(new CarCommandActionRoofTag() { Action = CarCommandActionBaseTag.GeneralAction.Open });
                }
                else if (CarMachine.RoofState == CarCommandRoofStateTag.RoofState.Open)
                {
					CarMachine.SendOrQueueCommandTag(new CarCommandActionRoofTag() { Action = CarCommandActionBaseTag.GeneralAction.Close });
				}
			}));

        RelayCommand _flashHeadlightsCommand;
        public RelayCommand FlashHeadlightsCommand =>
            _flashHeadlightsCommand ?? (_flashHeadlightsCommand = new RelayCommand(() =>
                                        {
                                        }));

        RelayCommand _flashIndicatorsCommand;
        public RelayCommand FlashIndicatorsCommand =>
            _flashIndicatorsCommand ?? (_flashIndicatorsCommand = new RelayCommand(() =>
                                        {
                                        }));

        /// <summary>
        /// Marks the failure, then reruns the unlock flow. That flow shows the code popup again if
        /// the key still has CodeEnterAccess and no password is queued.
        /// </summary>
        private void CarMachine_InvalidAccessCodeSubmitted()
        {
            PreviousAccessCodeWasInvalid = true;
			UnlockDoorsCommand.Execute(null);
        }

		void CarMachine_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
            // A new key changes every derived property, so all of them are raised. The handler is
            // then attached to the new key, if there is one.
            if (e.PropertyName == nameof(CarMachine.CarKey))
            {
                RaisePropertyChangedForAll();
                if (!(CarMachine.CarKey is null)) CarMachine.CarKey.PropertyChanged += CarKey_PropertyChanged;
            }
            else if (e.PropertyName == nameof(CarMachine.HasCarConnection))
            {
                RaisePropertyChangedForAll();
            }
            else if (e.PropertyName == nameof(CarMachine.RoofState))
            {
                RaisePropertyChanged(nameof(CanInteractWithRoof));
                RaisePropertyChanged(nameof(RoofInteractionString));
            }
        }

        /// <summary>
        /// Maps each key property to the derived properties that read it, so only those are raised.
        /// </summary>
        void CarKey_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CarKey.DoorAccessRight))
            {
                RaisePropertyChanged(nameof(CanLockDoors));
                RaisePropertyChanged(nameof(CanUnlockDoors));
            }
            else if (e.PropertyName == nameof(CarKey.RoofAvailability))
            {
                RaisePropertyChanged(nameof(HasRoof));
            }
            else if (e.PropertyName == nameof(CarKey.RoofAccessRight))
            {
                RaisePropertyChanged(nameof(CanInteractWithRoof));
            }
            else if (e.PropertyName == nameof(CarKey.CanOpenTrunk))
            {
                RaisePropertyChanged(nameof(CanOpenTrunk));
            }
        }

        /// <summary>
        /// Covers the properties that depend on the key or the connection; HasMultipleAvailableKeys
        /// is raised separately, and AvailableCarKeys is not raised here.
        /// </summary>
        void RaisePropertyChangedForAll()
        {
            RaisePropertyChanged(nameof(CarName));
            RaisePropertyChanged(nameof(CanUnlockDoors));
            RaisePropertyChanged(nameof(CanLockDoors));
            RaisePropertyChanged(nameof(CanOpenTrunk));
            RaisePropertyChanged(nameof(HasRoof));
            RaisePropertyChanged(nameof(CanInteractWithRoof));
            RaisePropertyChanged(nameof(RoofInteractionString));
        }

        /// <summary>
        /// Keeps the current key if its file is still among the given files, otherwise forgets it
        /// and picks the first file; an empty list leaves nothing selected.
        /// </summary>
        void SetActiveCarKeyIfNoneExists(List<INeonFile> files)
        {
            // For example, with A active and files [B, C], A is dropped and B is chosen. With
            // files [A, B], A is kept and passed through SetActiveCarKey again.
            if (!(activeCarKeyFile is null) && !files.Any(file => file.FileId.SequenceEqual(activeCarKeyFile.FileId)))
            {
                activeCarKeyFile = null;
            }
            if (files.Count > 0 && activeCarKeyFile is null)
            {
                SetActiveCarKey(files[0]);
            }
            else if (!(activeCarKeyFile is null))
            {
                SetActiveCarKey(activeCarKeyFile);
            }

        }

        void SetActiveCarKey(INeonFile file)
        {
            // When the same file is passed again, it is first set inactive and then set active
            // once more.
            if (!(activeCarKeyFile is null))
            {
                SdkService.SetNeonfileActive(activeCarKeyFile, false);
            }
            activeCarKeyFile = file;
            SdkService.SetNeonfileActive(activeCarKeyFile, true);
            CarMachine.SetActiveCarKeyFromFile(file);
        }

        /// <summary>
        /// Called both on first activation and on every backend change to a project file.
        /// </summary>
        void EvaluateCarKeySelectionStateForFiles(List<INeonFile> files)
        {
            SetActiveCarKeyIfNoneExists(files);
            HasMultipleAvailableKeys = files.Count > 1;

            RaisePropertyChanged(nameof(HasMultipleAvailableKeys));
        }
    }
}
