// Data of the SDK stand-in: the backend file's shape (registrations and their NEON files), the state kept in the
// app's data folder, and the stand-in's own implementations of the abstraction's result types.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Zendenix.MobileSdk.Abstraction.Enums;
using Zendenix.MobileSdk.Abstraction.Exceptions;
using Zendenix.MobileSdk.Abstraction.Interfaces;

namespace Zendenix.MobileSdk.StandIn
{
    internal static class Json
    {
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            Formatting = Formatting.Indented,
            MissingMemberHandling = MissingMemberHandling.Error,
            // Metadata strings stay as written (dates are the app's to parse).
            DateParseHandling = DateParseHandling.None,
            // Metadata keys are dictionary keys and must keep their case.
            ContractResolver = new DefaultContractResolver { NamingStrategy = new CamelCaseNamingStrategy { ProcessDictionaryKeys = false } },
            Converters = { new StringEnumConverter() }
        };

        public static string Hex(byte[] bytes) => BitConverter.ToString(bytes).Replace("-", "");

        public static byte[] ParseHex(string hex)
        {
            if (hex == null || hex.Length % 2 != 0)
            {
                throw new FormatException($"'{hex}' is not an even number of hex digits.");
            }
            var bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = byte.Parse(hex.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }
            return bytes;
        }

        public static string Key(long projectId, byte[] fileId) => projectId + ":" + Hex(fileId ?? new byte[0]);
    }

    internal class BackendData
    {
        public List<BackendRegistration> Registrations { get; set; } = new List<BackendRegistration>();

        public BackendRegistration Find(string id) => Registrations.FirstOrDefault(r => r.Id == id?.Trim());

        /// <summary>Returns what is wrong with the data, or null.</summary>
        public string Validate()
        {
            if (Registrations == null || Registrations.Any(r => r?.Files == null || r.Files.Any(f => f?.Metadata == null)))
                return "a list of registrations, files or metadata is null";
            foreach (var registration in Registrations)
            {
                if (string.IsNullOrWhiteSpace(registration.Id) || string.IsNullOrWhiteSpace(registration.Token))
                    return "a registration lacks its id or token";
                if (Registrations.Count(r => r.Id == registration.Id) > 1)
                    return $"registration {registration.Id} is listed twice";
                var keys = new HashSet<string>();
                foreach (var file in registration.Files)
                {
                    var error = file.Validate();
                    if (error != null)
                        return $"registration {registration.Id}: {error}";
                    if (!keys.Add(file.Key))
                        return $"registration {registration.Id}: file {file.Key} is listed twice";
                }
            }
            return null;
        }
    }

    internal class BackendRegistration
    {
        public string Id { get; set; }
        public string Token { get; set; }
        public bool Revoked { get; set; }
        public List<FileData> Files { get; set; } = new List<FileData>();
    }

    /// <summary>A NEON file as the backend deploys it; never changed once read.</summary>
    internal class FileData
    {
        public long ProjectId { get; set; }
        public string FileId { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public Dictionary<string, MetaEntry> Metadata { get; set; } = new Dictionary<string, MetaEntry>();

        [JsonIgnore]
        public string Key => Json.Key(ProjectId, Json.ParseHex(FileId));

        public string Validate()
        {
            if (ProjectId <= 0)
                return $"file {FileId} has no project id";
            byte[] fileId;
            try
            {
                fileId = Json.ParseHex(FileId);
            }
            catch (FormatException e)
            {
                return $"file id of project {ProjectId}: {e.Message}";
            }
            if (fileId.Length < 1 || fileId.Length > 12)
                return $"file id {FileId} must be 1 to 12 bytes";
            foreach (var meta in Metadata)
            {
                var value = meta.Value?.Value;
                bool fits = meta.Value != null && value != null && (meta.Value.Type == NeonFileMetaValueType.Long
                    ? value.Type == JTokenType.Integer
                    : value.Type == JTokenType.String);
                if (fits && meta.Value.Type == NeonFileMetaValueType.Base64Binary)
                {
                    try
                    {
                        Convert.FromBase64String((string)value);
                    }
                    catch (FormatException)
                    {
                        fits = false;
                    }
                }
                if (!fits)
                    return $"file {Key}: metadata {meta.Key} does not hold a {meta.Value?.Type} value";
            }
            return null;
        }
    }

    internal class MetaEntry
    {
        public NeonFileMetaValueType Type { get; set; }
        public JToken Value { get; set; }
    }

    /// <summary>What the stand-in keeps in the app's data folder.</summary>
    internal class SdkState
    {
        public string PendingRegistrationId { get; set; }
        public string RegisteredId { get; set; }
        public string PushToken { get; set; }
        public PushType? PushType { get; set; }
        public List<LocalFile> Files { get; set; } = new List<LocalFile>();
    }

    internal class LocalFile
    {
        public FileData Data { get; set; }
        public NeonFileState State { get; set; }
        public bool Active { get; set; }
        public long ActivationOrder { get; set; }
        public bool MobileAppDefault { get; set; }
        public bool LcProjectDefault { get; set; }
    }

    internal sealed class SdkErrorReason : ISdkErrorReason
    {
        public SdkErrorReason(SdkErrorReasonType reasonType, SdkErrorReasonSdkError sdkErrorCode, int errorCode, string errorDescription)
        {
            ReasonType = reasonType;
            SdkErrorCode = sdkErrorCode;
            ErrorCode = errorCode;
            ErrorDescription = errorDescription;
        }

        public SdkErrorReasonType ReasonType { get; }
        public SdkErrorReasonSdkError SdkErrorCode { get; }
        public int ErrorCode { get; }
        public string ErrorDescription { get; }
    }

    internal sealed class SdkStatus : ISdkStatus
    {
        public static readonly SdkStatus Ok = new SdkStatus(SdkError.Ok, new SdkErrorReason(SdkErrorReasonType.Ok, SdkErrorReasonSdkError.Ok, 0, ""));

        public SdkStatus(SdkError error, ISdkErrorReason reason)
        {
            Error = error;
            Reason = reason;
        }

        public SdkError Error { get; }
        public ISdkErrorReason Reason { get; }
        public bool IsSuccess => Error == SdkError.Ok;
    }

    /// <summary>A file as it was when the SDK handed it out; later changes need a new query.</summary>
    internal sealed class NeonFile : INeonFile
    {
        private readonly FileData _data;

        public NeonFile(LocalFile file, NeonFileState state, IList<RfInterface> activeRfInterfaces)
        {
            _data = file.Data;
            FileState = state;
            IsActivated = file.Active;
            IsMobileAppDefault = file.MobileAppDefault;
            IsLcProjectDefault = file.LcProjectDefault;
            ActiveRfInterfaces = file.Active ? activeRfInterfaces : new List<RfInterface>();
        }

        public bool HasFileId => true;
        public bool HasFileDefinitionName => false;
        public byte[] FileId => Json.ParseHex(_data.FileId);
        public string FileDefinitionName => null;
        public long LcProjectId => _data.ProjectId;
        public NeonFileState FileState { get; }
        public string DisplayName => _data.DisplayName;
        public string Description => _data.Description;
        public string IconData => null;
        public bool ContainsVcp => false;
        public IList<RfInterface> ActiveRfInterfaces { get; }
        public bool IsMobileAppDefault { get; }
        public bool IsLcProjectDefault { get; }
        public bool IsActivated { get; }

        public IDictionary<string, INeonFileMetaValue> MetaData =>
            _data.Metadata.ToDictionary(p => p.Key, p => (INeonFileMetaValue)new NeonFileMetaValue(p.Value));

        public bool HasMetaDataValue(string key) => key != null && _data.Metadata.ContainsKey(key);

        public NeonFileMetaValueType GetMetaDataType(string key) => Entry(key, null).Type;

        public string GetMetaDataStringValue(string key) => (string)Entry(key, NeonFileMetaValueType.String).Value;

        public long GetMetaDataLongValue(string key) => (long)Entry(key, NeonFileMetaValueType.Long).Value;

        public string GetMetaDataBase64BinaryValue(string key) => (string)Entry(key, NeonFileMetaValueType.Base64Binary).Value;

        private MetaEntry Entry(string key, NeonFileMetaValueType? type)
        {
            if (!HasMetaDataValue(key))
                throw new SdkException($"File {_data.Key} has no metadata value '{key}'.");
            var entry = _data.Metadata[key];
            if (type != null && entry.Type != type)
                throw new SdkException($"Metadata value '{key}' of file {_data.Key} is {entry.Type}, not {type}.");
            return entry;
        }
    }

    internal sealed class NeonFileMetaValue : INeonFileMetaValue
    {
        private readonly MetaEntry _entry;

        public NeonFileMetaValue(MetaEntry entry)
        {
            _entry = entry;
        }

        public NeonFileMetaValueType Type => _entry.Type;
        public string StringValue => Type == NeonFileMetaValueType.String ? (string)_entry.Value : null;
        public long LongValue => Type == NeonFileMetaValueType.Long ? (long)_entry.Value : throw new InvalidCastException($"The value is {Type}, not Long.");
        public string Base64binaryValue => Type == NeonFileMetaValueType.Base64Binary ? (string)_entry.Value : null;
    }

    internal sealed class ReaderFoundReport : IReaderFoundReport
    {
        private readonly byte[] _designator;

        public ReaderFoundReport(byte[] designator, ReaderOperationMode mode, string readerUuid, int rssi, long timestamp)
        {
            _designator = (byte[])designator.Clone();
            ReaderOperationMode = mode;
            ReaderUuid = readerUuid;
            Rssi = rssi;
            Timestamp = timestamp;
        }

        public ReaderOperationMode ReaderOperationMode { get; }
        public byte[] ReaderDesignator => (byte[])_designator.Clone();
        public int Rssi { get; }
        public int TxPower => 0;
        public bool HasTxPower => false;
        public long Timestamp { get; }
        public string ReaderUuid { get; }
    }
}
