// Stand-in for the maker's SDK abstraction (Zendenix.MobileSdk.Abstraction), written from its callers in this repo.
// The Android head casts the native value onto this enum; the binding lacks that type, so members follow the value
// accessors the callers read (string, long, base64 binary).

namespace Zendenix.MobileSdk.Abstraction.Enums
{
    public enum NeonFileMetaValueType
    {
        String,
        Long,
        Base64Binary
    }
}
