// Stand-in for the maker's SDK abstraction (Zendenix.MobileSdk.Abstraction), written from its callers in this repo.

namespace Zendenix.MobileSdk.Abstraction.Enums
{
    public enum NeonFileDefaultMode
    {
        MobileAppDefault,
        LcProjectDefault
    }
}
