// Stand-in for the maker's SDK abstraction (Zendenix.MobileSdk.Abstraction), written from its callers in this repo.

using System;
using Zendenix.MobileSdk.Abstraction.Enums;

namespace Zendenix.MobileSdk.Abstraction.EventArguments
{
    public class RfInterfaceChangeEventArgs : EventArgs
    {
        public RfInterfaceChangeEventArgs(int rfInterface, int state)
        {
            RfInterface = (RfInterface)rfInterface;
            State = (RfInterfaceState)state;
        }

        public RfInterface RfInterface { get; private set; }
        public RfInterfaceState State { get; private set; }
    }
}
