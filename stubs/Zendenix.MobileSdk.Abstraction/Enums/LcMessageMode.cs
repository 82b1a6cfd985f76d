// Stand-in for the maker's SDK abstraction (Zendenix.MobileSdk.Abstraction), written from its callers in this repo.
// The Android head casts the native value onto this enum; the binding lacks that type, so the order here is our own.

namespace Zendenix.MobileSdk.Abstraction.Enums
{
    public enum LcMessageMode
    {
        Clear,
        Encrypted,
        KeepOpen
    }
}
