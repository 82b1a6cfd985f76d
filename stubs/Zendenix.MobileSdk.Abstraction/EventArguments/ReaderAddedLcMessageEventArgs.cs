// Stand-in for the maker's SDK abstraction (Zendenix.MobileSdk.Abstraction), written from its callers in this repo.

using System;
using Zendenix.MobileSdk.Abstraction.Enums;

namespace Zendenix.MobileSdk.Abstraction.EventArguments
{
    public class ReaderAddedLcMessageEventArgs : EventArgs
    {
        public ReaderAddedLcMessageEventArgs(int messageCount, int rfInterface)
        {
            MessageCount = messageCount;
            RfInterface = (RfInterface)rfInterface;
        }

        // The native callback passes a bare int; no caller reads it, the name is ours.
        public int MessageCount { get; private set; }
        public RfInterface RfInterface { get; private set; }
    }
}
