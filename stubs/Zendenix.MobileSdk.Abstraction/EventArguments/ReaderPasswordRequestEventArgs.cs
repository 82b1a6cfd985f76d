// Stand-in for the maker's SDK abstraction (Zendenix.MobileSdk.Abstraction), written from its callers in this repo.

using System;
using Zendenix.MobileSdk.Abstraction.Enums;

namespace Zendenix.MobileSdk.Abstraction.EventArguments
{
    public class ReaderPasswordRequestEventArgs : EventArgs
    {
        public ReaderPasswordRequestEventArgs(byte[] data, int rfInterface)
        {
            Data = data;
            RfInterface = (RfInterface)rfInterface;
        }

        public byte[] Data { get; private set; }
        public RfInterface RfInterface { get; private set; }
    }
}
