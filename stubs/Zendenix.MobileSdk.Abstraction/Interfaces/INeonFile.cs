// Stand-in for the maker's SDK abstraction (Zendenix.MobileSdk.Abstraction), written from its callers in this repo.

using System.Collections.Generic;
using Zendenix.MobileSdk.Abstraction.Enums;

namespace Zendenix.MobileSdk.Abstraction.Interfaces
{
    public interface INeonFile
    {
        bool HasFileId { get; }
        bool HasFileDefinitionName { get; }
        byte[] FileId { get; }
        string FileDefinitionName { get; }
        long LcProjectId { get; }
        NeonFileState FileState { get; }
        string DisplayName { get; }
        string Description { get; }
        string IconData { get; }
        bool ContainsVcp { get; }
        IList<RfInterface> ActiveRfInterfaces { get; }

        bool HasMetaDataValue(string key);
        NeonFileMetaValueType GetMetaDataType(string key);
        string GetMetaDataStringValue(string key);
        long GetMetaDataLongValue(string key);
        string GetMetaDataBase64BinaryValue(string key);
        IDictionary<string, INeonFileMetaValue> MetaData { get; }

        bool IsMobileAppDefault { get; }
        bool IsLcProjectDefault { get; }
        bool IsActivated { get; }
    }
}
