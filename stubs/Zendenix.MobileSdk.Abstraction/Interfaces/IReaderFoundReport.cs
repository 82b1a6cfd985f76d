// Stand-in for the maker's SDK abstraction (Zendenix.MobileSdk.Abstraction), written from its callers in this repo.

using Zendenix.MobileSdk.Abstraction.Enums;

namespace Zendenix.MobileSdk.Abstraction.Interfaces
{
    public interface IReaderFoundReport
    {
        ReaderOperationMode ReaderOperationMode { get; }
        byte[] ReaderDesignator { get; }
        int Rssi { get; }
        int TxPower { get; }
        bool HasTxPower { get; }
        long Timestamp { get; }
        string ReaderUuid { get; }
    }
}
