// Stand-in for the maker's SDK abstraction (Zendenix.MobileSdk.Abstraction), written from its callers in this repo.

using System;
using Zendenix.MobileSdk.Abstraction.Enums;

namespace Zendenix.MobileSdk.Abstraction.EventArguments
{
    public class RfInterfaceActivatedEventArgs : EventArgs
    {
        public RfInterfaceActivatedEventArgs(long lcId, int addressingMode, int rfInterface)
        {
            LcId = lcId;
            AddressingMode = (AddressingMode)addressingMode;
            RfInterface = (RfInterface)rfInterface;
        }

        // The mobile app id or the project id, as AddressingMode says.
        public long LcId { get; private set; }
        public AddressingMode AddressingMode { get; private set; }
        public RfInterface RfInterface { get; private set; }
    }
}
