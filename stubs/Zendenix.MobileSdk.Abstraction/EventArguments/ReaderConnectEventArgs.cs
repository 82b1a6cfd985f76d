// Stand-in for the maker's SDK abstraction (Zendenix.MobileSdk.Abstraction), written from its callers in this repo.

using System;
using Zendenix.MobileSdk.Abstraction.Enums;

namespace Zendenix.MobileSdk.Abstraction.EventArguments
{
    public class ReaderConnectEventArgs : EventArgs
    {
        public ReaderConnectEventArgs(long lcId, int addressingMode, int value, string readerUuid, int rfInterface)
        {
            LcId = lcId;
            AddressingMode = (AddressingMode)addressingMode;
            Value = value;
            ReaderUuid = readerUuid;
            RfInterface = (RfInterface)rfInterface;
        }

        // The mobile app id or the project id, as AddressingMode says.
        public long LcId { get; private set; }
        public AddressingMode AddressingMode { get; private set; }
        // The native callback passes a bare int here; no caller reads it, the name is ours.
        public int Value { get; private set; }
        public string ReaderUuid { get; private set; }
        public RfInterface RfInterface { get; private set; }
    }
}
