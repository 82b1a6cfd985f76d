/*
 * Wraps native SDK file objects behind the cross-platform INeonFile and INeonFileMetaValue
 * interfaces. Properties forward to the wrapped native object on every read, and nothing is
 * cached. Native enum objects are converted by casting their integer Value to the abstraction
 * enum, so both enums must share the same numbering. Metadata and RF interface collections are
 * copied into new .NET collections, and each metadata value is wrapped in a NeonFileMetaValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Native = Com.Zendenix.Mobile.Sdk.Api.Types;

using Zendenix.MobileSdk.Abstraction.Enums;
using Zendenix.MobileSdk.Abstraction.Interfaces;

namespace Zendenix.Demo.Xhibit.Droid.NativeWrappers
{
    /// <summary>
    /// Represents a <see cref="INeonFile"/> for Android native implementation.
    /// </summary>
    public class NeonFile : INeonFile
    {
        private Native.INeonFile _nativeFile;

        public NeonFile(Native.INeonFile nativeFile)
        {
            this._nativeFile = nativeFile;
        }

        /// <summary>
        /// Exposes the wrapped native object for code that needs the native type itself.
        /// </summary>
        public Native.INeonFile NativeFile => this._nativeFile;

        public bool HasFileId => this._nativeFile.HasFileId;

        public bool HasFileDefinitionName => this._nativeFile.HasFileDefinitionName;

        public byte[] FileId => this._nativeFile.GetFileId();

        public string FileDefinitionName => this._nativeFile.FileDefinitionName;

        public long LcProjectId => this._nativeFile.LcProjectId;

        /// <summary>
        /// Casts by number, so a native state whose Value is 2 becomes the NeonFileState member
        /// with underlying value 2.
        /// </summary>
        public NeonFileState FileState => (NeonFileState)this._nativeFile.FileState.Value;

        public string DisplayName => this._nativeFile.DisplayName;

        public string Description => this._nativeFile.Description;

        public string IconData => this._nativeFile.IconData;

        public bool ContainsVcp => this._nativeFile.ContainsVcp();

        /// <summary>
        /// Builds a new list on each read, so changes made to the returned list never reach the
        /// native file.
        /// </summary>
        public IList<RfInterface> ActiveRfInterfaces => 
            this._nativeFile
                .ActiveRfInterfaces.Select(rf => (RfInterface)rf.Value).ToList();

        public bool HasMetaDataValue(string key) => this._nativeFile.HasMetaDataValue(key);

        public NeonFileMetaValueType GetMetaDataType(string key) =>
            (NeonFileMetaValueType)this._nativeFile.GetMetaDataType(key).Value;

        public string GetMetaDataStringValue(string key) => this._nativeFile.GetMetaDataStringValue(key);

        public long GetMetaDataLongValue(string key) => this._nativeFile.GetMetaDataLongValue(key);

        public string GetMetaDataBase64BinaryValue(string key) => this._nativeFile.GetMetaDataBase64BinaryValue(key);

        /// <summary>
        /// Creates a new dictionary on each read. Keys are copied as-is and each native value is
        /// wrapped, not converted.
        /// </summary>
        public IDictionary<string, INeonFileMetaValue> MetaData =>
            this._nativeFile.MetaData.ToDictionary(
                    p => p.Key,
                    p => (INeonFileMetaValue)new NeonFileMetaValue(p.Value));

        public bool IsMobileAppDefault => this._nativeFile.IsMobileAppDefault;

        public bool IsLcProjectDefault => this._nativeFile.IsLcProjectDefault;

        public bool IsActivated => this._nativeFile.IsActivated;
    }

    /// <summary>
    /// Represents a <see cref="INeonFileMetaValue"/> for Android native implementation.
    /// </summary>
    public class NeonFileMetaValue : INeonFileMetaValue
    {
        private Native.INeonFileMetaValue _nativeValue;

        public NeonFileMetaValue(Native.INeonFileMetaValue nativeValue)
        {
            this._nativeValue = nativeValue;
        }

        public NeonFileMetaValueType Type => (NeonFileMetaValueType)this._nativeValue.Type.Value;

        public string StringValue => this._nativeValue.StringValue;

        /// <summary>
        /// The native long arrives as an object, and LongValue() unwraps it to a C# long.
        /// </summary>
        public long LongValue => this._nativeValue.LongValue.LongValue();

        public string Base64binaryValue => this._nativeValue.Base64binaryValue;
    }
}
