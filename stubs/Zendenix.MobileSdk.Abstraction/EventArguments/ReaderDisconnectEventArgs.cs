// Stand-in for the maker's SDK abstraction (Zendenix.MobileSdk.Abstraction), written from its callers in this repo.

using System;
using Zendenix.MobileSdk.Abstraction.Enums;

namespace Zendenix.MobileSdk.Abstraction.EventArguments
{
    public class ReaderDisconnectEventArgs : EventArgs
    {
        public ReaderDisconnectEventArgs(string readerUuid, int rfInterface)
        {
            ReaderUuid = readerUuid;
            RfInterface = (RfInterface)rfInterface;
        }

        public string ReaderUuid { get; private set; }
        public RfInterface RfInterface { get; private set; }
    }
}
