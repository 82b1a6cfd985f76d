// Stand-in for the maker's SDK abstraction (Zendenix.MobileSdk.Abstraction), written from its callers in this repo.

using System;
using Zendenix.MobileSdk.Abstraction.Enums;
using Zendenix.MobileSdk.Abstraction.Interfaces;

namespace Zendenix.MobileSdk.Abstraction.EventArguments
{
    public class ReaderWriteNeonFileEventArgs : EventArgs
    {
        public ReaderWriteNeonFileEventArgs(INeonFile file, int rfInterface)
        {
            File = file;
            RfInterface = (RfInterface)rfInterface;
        }

        public INeonFile File { get; private set; }
        public RfInterface RfInterface { get; private set; }
    }
}
