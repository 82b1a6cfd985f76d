// Stand-in for the maker's SDK abstraction (Zendenix.MobileSdk.Abstraction), written from its callers in this repo.

using System;
using Zendenix.MobileSdk.Abstraction.Enums;
using Zendenix.MobileSdk.Abstraction.Interfaces;

namespace Zendenix.MobileSdk.Abstraction.EventArguments
{
    public class ReaderConnectFailedEventArgs : EventArgs
    {
        public ReaderConnectFailedEventArgs(ISdkStatus status, string readerUuid, int rfInterface)
        {
            Status = status;
            ReaderUuid = readerUuid;
            RfInterface = (RfInterface)rfInterface;
        }

        public ISdkStatus Status { get; private set; }
        public string ReaderUuid { get; private set; }
        public RfInterface RfInterface { get; private set; }
    }
}
