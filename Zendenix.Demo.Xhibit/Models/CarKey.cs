/*
 * Holds the permissions a car key grants for one chassis number and exposes them as observable
 * properties. Every change is saved in Xamarin.Essentials Preferences under keys made of the
 * chassis number plus a fixed suffix. Values arrive from three sources:
 * InitializePermissionsFromStorage reloads what was saved earlier, UpdatePermissionsFromCarCommand
 * applies the tags of a parsed CarCommand, and UpdatePermissionsFromNeonFileMetadata reads the
 * Base64, long and string metadata of an INeonFile. All three write through the private setters,
 * which raise PropertyChanged and save only when a value actually changes.
 */
using GalaSoft.MvvmLight;
using Zendenix.Demo.Xhibit.Models.CarCommands;
using Zendenix.MobileSdk.Abstraction.Interfaces;
using System;
using Xamarin.Essentials;

namespace Zendenix.Demo.Xhibit.Models
{
    public partial class CarKey : ObservableObject
    {
        /// <summary>
        /// Suffixes appended to ChassisNumber, so several keys can be stored side by side without
        /// their preference entries colliding.
        /// </summary>
        const string PERSISTENCE_KEY_DOOR_ACCESS = "DoorAccess";
        const string PERSISTENCE_KEY_TRUNK_ACCESS = "TrunkAccess";
        const string PERSISTENCE_KEY_TRUNK_ACCESS_COUNT = "TrunkAccessCount";
        const string PERSISTENCE_KEY_ROOF_AVAILABILITY = "RoofAvailability";
        const string PERSISTENCE_KEY_ROOF_ACCESS = "RoofAccess";
        const string PERSISTENCE_KEY_DRIVE_ACCESS = "DriveAccess";
        const string PERSISTENCE_KEY_VALID_FROM = "ValidFrom";
        const string PERSISTENCE_KEY_VALID_TO = "ValidTo";

        private string _carName;
        private CarCommandDoorAccessRightTag.DoorAccessRight _doorAccessRight;
        private CarCommandTrunkAccessRightTag.TrunkAccessRight _trunkAccessRight;
        private byte _remainingTrunkOpening;
        private CarCommandBaseTag.FeatureAvailability _roofAvailability;
        private CarCommandBaseTag.GeneralAccessRight _roofAccessRight;
        private CarCommandBaseTag.GeneralAccessRight _driveRight;
        private DateTime? _validFrom;
        private DateTime? _validTo;

        public CarKey(string chassisNumber)
        {
            ChassisNumber = chassisNumber;
        }

        public string ChassisNumber { get; }

        /// <summary>
        /// Returns false without touching any property when no door access entry exists for this
        /// chassis number; that entry serves as the marker that a record was saved.
        /// </summary>
        public bool InitializePermissionsFromStorage()
        {
            if (!Preferences.ContainsKey(ChassisNumber + PERSISTENCE_KEY_DOOR_ACCESS))
            {
                return false;
            }

            // Enums are stored as int and read back through byte with a default of 0, so a missing
            // entry restores the enum member whose value is 0. Going through the setters writes a
            // value back only where it differs from the current field.
            DoorAccessRight = (CarCommandDoorAccessRightTag.DoorAccessRight)(byte)Preferences.Get(ChassisNumber + PERSISTENCE_KEY_DOOR_ACCESS, 0);
            TrunkAccessRight = (CarCommandTrunkAccessRightTag.TrunkAccessRight)(byte)Preferences.Get(ChassisNumber + PERSISTENCE_KEY_TRUNK_ACCESS, 0);
            RemainingTrunkOpenings = (byte)Preferences.Get(ChassisNumber + PERSISTENCE_KEY_TRUNK_ACCESS_COUNT, 0);
            RoofAvailability = (CarCommandBaseTag.FeatureAvailability)(byte)Preferences.Get(ChassisNumber + PERSISTENCE_KEY_ROOF_AVAILABILITY, 0);
            RoofAccessRight = (CarCommandBaseTag.GeneralAccessRight)(byte)Preferences.Get(ChassisNumber + PERSISTENCE_KEY_ROOF_ACCESS, 0);
            DriveRight = (CarCommandBaseTag.GeneralAccessRight)(byte)Preferences.Get(ChassisNumber + PERSISTENCE_KEY_DRIVE_ACCESS, 0);

            // DateTime.MinValue stands for absent. This matches the setters, which remove the
            // entry rather than store null.
            var validFrom = Preferences.Get(ChassisNumber + PERSISTENCE_KEY_VALID_FROM, DateTime.MinValue);
            if (validFrom != DateTime.MinValue)
            {
                ValidFrom = validFrom;
            }
            else
            {
                ValidFrom = null;
            }

            var validTo = Preferences.Get(ChassisNumber + PERSISTENCE_KEY_VALID_TO, DateTime.MinValue);
            if (validTo != DateTime.MinValue)
            {
                ValidTo = validTo;
            }
            else
            {
                ValidTo = null;
            }

            return true;
        }

        /// <summary>
        /// Only properties whose tag is present in the command change; the others keep their
        /// current value.
        /// </summary>
        public void UpdatePermissionsFromCarCommand(CarCommand cmd)
        {
            var doorAccessTag = cmd.TryGetTagOfType<CarCommandDoorAccessRightTag>();
            if (doorAccessTag != null)
            {
                DoorAccessRight = doorAccessTag.AccessRight;
            }

            var trunkAccessTag = cmd.TryGetTagOfType<CarCommandTrunkAccessRightTag>();
            if (trunkAccessTag != null)
            {
                TrunkAccessRight = trunkAccessTag.AccessRight;
                // The counter only applies to a limited right, and any other trunk right resets it
                // to 0. For example, a permanent right leaves RemainingTrunkOpenings at 0 while
                // CanOpenTrunk is still true.
                RemainingTrunkOpenings = trunkAccessTag.AccessRight == CarCommandTrunkAccessRightTag.TrunkAccessRight.LimitedOpenRight
                    ? trunkAccessTag.RemainingOpenings
                    : (byte)0;
            }

            var roofAccessTag = cmd.TryGetTagOfType<CarCommandRoofAccessRightTag>();
            if (roofAccessTag != null)
            {
                RoofAccessRight = roofAccessTag.AccessRight;
            }

            var driveRightTag = cmd.TryGetTagOfType<CarCommandDriveRightTag>();
            if (driveRightTag != null)
            {
                DriveRight = driveRightTag.AccessRight;
            }

            var validFromTag = cmd.TryGetTagOfType<CarCommandValidFromDateTag>();
            if (validFromTag != null)
            {
                ValidFrom = validFromTag.ValidFromDate;
            }

            var validToTag = cmd.TryGetTagOfType<CarCommandValidToDateTag>();
            if (validToTag != null)
            {
                ValidTo = validToTag.ValidToDate;
            }
        }

        public void UpdatePermissionsFromNeonFileMetadata(INeonFile neonFile)
        {
            // Each byte value is the first byte of the decoded Base64 metadata, and a missing key
            // leaves the property unchanged.
            byte? doorAccess = TryGetByteValueFromMetadataKey(neonFile, "CarKeyDoorAccess");
            if (doorAccess != null)
            {
                DoorAccessRight = (CarCommandDoorAccessRightTag.DoorAccessRight)doorAccess;
            }

            byte? driveAccess = TryGetByteValueFromMetadataKey(neonFile, "CarKeyDriveAccess");
            if (driveAccess != null)
            {
                DriveRight = (CarCommandBaseTag.GeneralAccessRight)driveAccess;
            }

            byte? roofAvailability = TryGetByteValueFromMetadataKey(neonFile, "CarKeyRoofAvailability");
            if (roofAvailability != null)
            {
                RoofAvailability = (CarCommandBaseTag.FeatureAvailability)roofAvailability;
            }
            else
            {
                // Unlike the other rights, a missing roof availability key is not ignored; it
                // resets the feature to Available.
                RoofAvailability = CarCommandBaseTag.FeatureAvailability.Available;
            }

            byte? roofAccess = TryGetByteValueFromMetadataKey(neonFile, "CarKeyRoofAccess");
            if (roofAccess != null)
            {
                RoofAccessRight = (CarCommandBaseTag.GeneralAccessRight)roofAccess;
            }

            byte? trunkAccess = TryGetByteValueFromMetadataKey(neonFile, "CarKeyTrunkAccess");
            if (trunkAccess != null)
            {
                TrunkAccessRight = (CarCommandTrunkAccessRightTag.TrunkAccessRight)trunkAccess;
            }

            long? trunkAccessCount = TryGetLongValueFromMetadataKey(neonFile, "CarKeyTrunkAccessRemaining");
            if (trunkAccessCount != null)
            {
                // The cast keeps only the low 8 bits, so a stored count of 300 becomes 44.
                RemainingTrunkOpenings = (byte)trunkAccessCount;
            }

            // Validity dates are always replaced. A missing key sets them to null, which also
            // removes their stored entries.
            ValidFrom = TryGetDateTimeValueFromMetadataKey(neonFile, "CarKeyValidFrom");

            ValidTo = TryGetDateTimeValueFromMetadataKey(neonFile, "CarKeyValidTo");

            UpdateCarNameFromNeonFile(neonFile);
        }

        public void UpdateCarNameFromNeonFile(INeonFile neonFile)
        {
            CarName = neonFile.DisplayName;
        }

        private byte? TryGetByteValueFromMetadataKey(INeonFile neonFile, string metadataKey)
        {
            if (neonFile.HasMetaDataValue(metadataKey))
            {
                string accessStr = neonFile.GetMetaDataBase64BinaryValue(metadataKey);
                // An empty string yields null. Non-empty text that is not valid Base64 makes
                // Convert.FromBase64String throw FormatException, and that propagates to the
                // caller.
                if (accessStr.Length < 1)
                {
                    return null;
                }
                byte[] accessData = Convert.FromBase64String(accessStr);

                return accessData[0];
            }

            return null;
        }

        private long? TryGetLongValueFromMetadataKey(INeonFile neonFile, string metadataKey)
        {
            if (neonFile.HasMetaDataValue(metadataKey))
            {
                return neonFile.GetMetaDataLongValue(metadataKey);
            }

            return null;
        }

        private DateTime? TryGetDateTimeValueFromMetadataKey(INeonFile neonFile, string metadataKey)
        {
            if (neonFile.HasMetaDataValue(metadataKey))
            {
                // DateTime.Parse uses the current culture and throws FormatException on text it
                // cannot read.
                return DateTime.Parse(neonFile.GetMetaDataStringValue(metadataKey));
            }

            return null;
        }

        public string CarName
        {
            get => _carName;
            // Set raises PropertyChanged only when the name differs; the car name is not written
            // to Preferences.
            private set => Set(ref _carName, value);
        }

        public CarCommandDoorAccessRightTag.DoorAccessRight DoorAccessRight
        {
            get => _doorAccessRight;
            private set
            {
                // Set returns true only on a real change, so an unchanged value neither notifies
                // nor writes to Preferences.
                if (Set(ref _doorAccessRight, value))
                {
                    Preferences.Set(ChassisNumber + PERSISTENCE_KEY_DOOR_ACCESS, (int)value);
                }
            }
        }

        public CarCommandTrunkAccessRightTag.TrunkAccessRight TrunkAccessRight
        {
            get => _trunkAccessRight;
            private set
            {
                if (Set(ref _trunkAccessRight, value))
                {
                    Preferences.Set(ChassisNumber + PERSISTENCE_KEY_TRUNK_ACCESS, (int)value);
                    // CanOpenTrunk depends on this value, so its binding is notified too.
                    RaisePropertyChanged(nameof(CanOpenTrunk));
                }
            }
        }

        /// <summary>
        /// True for a permanent right, or for a limited right with openings left; a limited right
        /// with 0 remaining gives false.
        /// </summary>
        public bool CanOpenTrunk => TrunkAccessRight == CarCommandTrunkAccessRightTag.TrunkAccessRight.PermanentOpenRight || 
                                        (TrunkAccessRight == CarCommandTrunkAccessRightTag.TrunkAccessRight.LimitedOpenRight && RemainingTrunkOpenings > 0);

        public byte RemainingTrunkOpenings
        {
            get => _remainingTrunkOpening;
            private set
            {
                if (Set(ref _remainingTrunkOpening, value))
                {
                    Preferences.Set(ChassisNumber + PERSISTENCE_KEY_TRUNK_ACCESS_COUNT, (int)value);
                    // Also notifies CanOpenTrunk, which reads this counter.
                    RaisePropertyChanged(nameof(CanOpenTrunk));
                }
            }
        }

        public CarCommandBaseTag.FeatureAvailability RoofAvailability
        {
            get => _roofAvailability;
            private set
            {
                if (Set(ref _roofAvailability, value))
                {
                    Preferences.Set(ChassisNumber + PERSISTENCE_KEY_ROOF_AVAILABILITY, (int)value);
                }
            }
        }

        public CarCommandBaseTag.GeneralAccessRight RoofAccessRight
        {
            get => _roofAccessRight;
            private set
            {
                if (Set(ref _roofAccessRight, value))
                {
                    Preferences.Set(ChassisNumber + PERSISTENCE_KEY_ROOF_ACCESS, (int)value);
                }
            }
        }

        public CarCommandBaseTag.GeneralAccessRight DriveRight
        {
            get => _driveRight;
            private set
            {
                if (Set(ref _driveRight, value))
                {
                    Preferences.Set(ChassisNumber + PERSISTENCE_KEY_DRIVE_ACCESS, (int)value);
                }
            }
        }

        public DateTime? ValidFrom
        {
            get => _validFrom;
            private set
            {
                if (Set(ref _validFrom, value))
                {
                    // HasValidFrom is derived from this value, so it is notified alongside it.
                    RaisePropertyChanged(nameof(HasValidFrom));

                    if (value != null)
                    {
                        Preferences.Set(ChassisNumber + PERSISTENCE_KEY_VALID_FROM, value.Value);
                    }
                    else
                    {
                        // Removing the entry lets InitializePermissionsFromStorage read the
                        // MinValue default and restore null.
                        Preferences.Remove(ChassisNumber + PERSISTENCE_KEY_VALID_FROM);
                    }
                }
            }
        }

        public DateTime? ValidTo
        {
            get => _validTo;
            private set
            {
                if (Set(ref _validTo, value))
                {
                    // HasValidTo is derived from this value, so it is notified alongside it.
                    RaisePropertyChanged(nameof(HasValidTo));
                    
                    if (value != null)
                    {
                        Preferences.Set(ChassisNumber + PERSISTENCE_KEY_VALID_TO, value.Value);
                    }
                    else
                    {
                        Preferences.Remove(ChassisNumber + PERSISTENCE_KEY_VALID_TO);
                    }
                }
            }
        }

        public bool HasValidFrom => ValidFrom != null;

        public bool HasValidTo => ValidTo != null;
    }
}
