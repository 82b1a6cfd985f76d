// Stand-in for the maker's SDK abstraction (Zendenix.MobileSdk.Abstraction), written from its callers in this repo.

using Zendenix.MobileSdk.Abstraction.Enums;

namespace Zendenix.MobileSdk.Abstraction.Interfaces
{
    public interface ISdkStatus
    {
        SdkError Error { get; }
        ISdkErrorReason Reason { get; }
        bool IsSuccess { get; }
    }
}
