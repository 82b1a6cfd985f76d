/*
 * String constants for arcade messages: the Param names are field keys, and each MessageType value
 * is the lowercase name of an ArcadeCommandType member.
 */
namespace Zendenix.Demo.Xhibit.Models
{
    public static class ArcadeCommandParamKey
    {
        public const string ParamMessage = "msg";
        public const string ParamEvent = "event";
        public const string ParamDeviceId = "deviceId";
        public const string ParamName = "name";
        public const string ParamState = "state";
        public const string ParamEntries = "entries";
        public const string ParamCredits = "credits";
        public const string ParamBalance = "balance";
        public const string ParamUnknown = "unknown";

        public const string MessageTypeIdent = "identification";
        public const string MessageTypePoll = "polling";
        /// <summary>
        /// This is the same string as ParamBalance, so the value alone cannot tell a balance key
        /// from a balance message type.
        /// </summary>
        public const string MessageTypeBalance = "balance";
        public const string MessageTypeLog = "log";
        public const string MessageTypeConnect = "connect";
        public const string MessageTypeDisconnect = "disconnect";
        public const string MessageTypeDebit = "debit";
        public const string MessageTypeQuerylog = "querylog";
    }
}
