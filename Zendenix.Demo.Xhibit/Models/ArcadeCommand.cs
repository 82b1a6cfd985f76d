/*
 * Converts arcade protocol messages between UTF-8 JSON bytes and typed command objects. FromData
 * decodes the bytes into a string-keyed dictionary, maps its "msg" string to an ArcadeCommandType,
 * and copies the parameters that type requires into a new command. If any required key is absent,
 * the result is an Unknown command. Outgoing commands are built with the constructor and
 * AddParameter, and ToJsonByteData writes the parameters plus a "msg" entry back to JSON.
 * CommandTypeFromString and CommandStringFromType are the two directions of one name table, so a
 * new command type needs an entry in both.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using Zendenix.Demo.Xhibit.Utils;
using Newtonsoft.Json;

namespace Zendenix.Demo.Xhibit.Models
{
    public class ArcadeCommand
    {
        /// <summary>
        /// Never returns null: undecodable input, a missing or unrecognised "msg", or a missing
        /// required key all yield a command whose IsValid is false.
        /// </summary>
        public static ArcadeCommand FromData(byte[] data)
        {
            Dictionary<string, object> sourceObj = null;
            try
            {
                string jsonStr = Encoding.UTF8.GetString(data);
                sourceObj = JsonConvert.DeserializeObject<Dictionary<string,object>>(jsonStr);
            }
            catch (Exception e)
            {
                // On a decoding or parse failure sourceObj stays null, and the check below turns
                // that into an Unknown command.
                ErrorHandler.HandleException(e, false);
            }

            ArcadeCommandType cmdType = ArcadeCommandType.Unknown;
            // A "msg" value that is not a JSON string becomes null through the as cast, and null
            // falls to the default case, which is Unknown.
            if (sourceObj != null && sourceObj.TryGetValue("msg", out var cmdObj))
            {
                cmdType = CommandTypeFromString(cmdObj as string);
            }

            ArcadeCommand cmd = new ArcadeCommand(cmdType);
            // Only these four types have required keys. Connect, Disconnect, Debit and Querylog
            // are returned with no parameters, and Unknown is returned as is. Reaching a case
            // means sourceObj is non-null, so TryGetParam can look keys up in it.
            switch (cmdType)
            {
                case ArcadeCommandType.Identification:
                    if (!cmd.TryGetParam(sourceObj, "deviceId")
                         || !cmd.TryGetParam(sourceObj, "name"))
                    {
                        // Replacing the object drops any parameter already copied. For example, an
                        // identification message with "deviceId" but no "name" returns an Unknown
                        // command with no parameters.
                        cmd = new ArcadeCommand(ArcadeCommandType.Unknown);
                    }
                    break;

                case ArcadeCommandType.Polling:
                    if (!cmd.TryGetParam(sourceObj, "deviceId"))
                    {
                        cmd = new ArcadeCommand(ArcadeCommandType.Unknown);
                    }
                    break;

                case ArcadeCommandType.Balance:
                    if (!cmd.TryGetParam(sourceObj, "deviceId")
                         || !cmd.TryGetParam(sourceObj, "balance"))
                    {
                        cmd = new ArcadeCommand(ArcadeCommandType.Unknown);
                    }
                    break;

                case ArcadeCommandType.Log:
                    if (!cmd.TryGetParam(sourceObj, "deviceId")
                         || !cmd.TryGetParam(sourceObj, "entries"))
                    {
                        cmd = new ArcadeCommand(ArcadeCommandType.Unknown);
                    }
                    break;
            }

            return cmd;
        }

        private static ArcadeCommandType CommandTypeFromString(string str)
        {
            // Matching is exact and case-sensitive, so "Polling" or a null string both give
            // Unknown.
            switch (str)
            {
                case "identification":
                    return ArcadeCommandType.Identification;
                case "polling":
                    return ArcadeCommandType.Polling;
                case "balance":
                    return ArcadeCommandType.Balance;
                case "log":
                    return ArcadeCommandType.Log;
                case "connect":
                    return ArcadeCommandType.Connect;
                case "disconnect":
                    return ArcadeCommandType.Disconnect;
                case "debit":
                    return ArcadeCommandType.Debit;
                case "querylog":
                    return ArcadeCommandType.Querylog;
                default:
                    return ArcadeCommandType.Unknown;
            }
        }

        private static string CommandStringFromType(ArcadeCommandType type)
        {
            // Unknown maps to "unknown", which CommandTypeFromString does not list, so it reads
            // back as Unknown.
            switch (type)
            {
                case ArcadeCommandType.Identification:
                    return "identification";
                case ArcadeCommandType.Polling:
                    return "polling";
                case ArcadeCommandType.Balance:
                    return "balance";
                case ArcadeCommandType.Log:
                    return "log";
                case ArcadeCommandType.Connect:
                    return "connect";
                case ArcadeCommandType.Disconnect:
                    return "disconnect";
                case ArcadeCommandType.Debit:
                    return "debit";
                case ArcadeCommandType.Querylog:
                    return "querylog";
                default:
                    return "unknown";
            }
        }

        /// <summary>
        /// Backing store for parameters. FromData fills it through TryGetParam and callers fill it
        /// through AddParameter.
        /// </summary>
        private Dictionary<string, object> _parameters { get; } = new Dictionary<string, object>();

        public ArcadeCommand(ArcadeCommandType type)
        {
            CommandType = type;
        }

        /// <summary>
        /// False for commands that FromData could not recognise or that lacked a required key.
        /// </summary>
        public bool IsValid => CommandType != ArcadeCommandType.Unknown;

        public ArcadeCommandType CommandType { get; private set; }

        /// <summary>
        /// Each read wraps the live dictionary in a new read-only view, so later AddParameter calls
        /// show through it.
        /// </summary>
        public ReadOnlyDictionary<string, object> Parameters => new ReadOnlyDictionary<string, object>(_parameters);

        /// <summary>
        /// Dictionary.Add throws ArgumentException if the key is already present.
        /// </summary>
        public void AddParameter(string key, object value) { _parameters.Add(key, value); }

        public bool TryGetDeviceId(out string deviceId)
        {
            deviceId = null;
            if (Parameters.TryGetValue("deviceId", out var devIdObj))
            {
                // Only a JSON string value counts. Json.NET yields a long for an integer, so a
                // numeric deviceId makes this return false.
                if (devIdObj is string devIdStr)
                {
                    deviceId = devIdStr;
                    return true;
                }
            }

            return false;
        }

        public byte[] ToJsonByteData()
        {
            // Copies the parameters first, so adding "msg" leaves the command's own dictionary
            // unchanged.
            var serDict = new Dictionary<string, object>(_parameters);
            serDict.Add("msg", CommandStringFromType(CommandType));
            string jsonStr = JsonConvert.SerializeObject(serDict);
            return Encoding.UTF8.GetBytes(jsonStr);
        }

        private bool TryGetParam(Dictionary<string, object> sourceDict, string key)
        {
            // Copies the raw value under the same key, so nested JSON arrives as whatever object
            // Json.NET produced for it.
            if (sourceDict.TryGetValue(key, out var paramObj))
            {
                _parameters.Add(key, paramObj);
                return true;
            }

            return false;
        }
    }
}
