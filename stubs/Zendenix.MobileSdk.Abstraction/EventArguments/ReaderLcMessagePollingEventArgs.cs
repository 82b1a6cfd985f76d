// Stand-in for the maker's SDK abstraction (Zendenix.MobileSdk.Abstraction), written from its callers in this repo.

using System;
using Zendenix.MobileSdk.Abstraction.Enums;

namespace Zendenix.MobileSdk.Abstraction.EventArguments
{
    public class ReaderLcMessagePollingEventArgs : EventArgs
    {
        public ReaderLcMessagePollingEventArgs(int mode, int rfInterface)
        {
            Mode = (LcMessageMode)mode;
            RfInterface = (RfInterface)rfInterface;
        }

        public LcMessageMode Mode { get; private set; }
        public RfInterface RfInterface { get; private set; }
    }
}
