// Stand-in for the maker's SDK abstraction (Zendenix.MobileSdk.Abstraction), written from its callers in this repo.

using System;
using Zendenix.MobileSdk.Abstraction.Enums;

namespace Zendenix.MobileSdk.Abstraction.EventArguments
{
    public class ReaderLcMessageEventArgs : EventArgs
    {
        public ReaderLcMessageEventArgs(byte[] data, int mode, int rfInterface)
        {
            Data = data;
            Mode = (LcMessageMode)mode;
            RfInterface = (RfInterface)rfInterface;
        }

        public byte[] Data { get; private set; }
        public LcMessageMode Mode { get; private set; }
        public RfInterface RfInterface { get; private set; }
    }
}
