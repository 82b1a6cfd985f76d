/*
 * Models one byte-coded parking barrier exchange. FromData reads the command type from the first
 * byte and builds display text from the rest, GenerateClientCommandAnswer picks the reply, and
 * ToByteData sends only the type byte. Host types describe barrier events, and client types are
 * the replies.
 */
using System;
using System.Text;

namespace Zendenix.Demo.Xhibit.Models
{
    public class ParkingCommand
    {
        public static ParkingCommand FromData(byte[] data)
        {
            byte commandValue = 0;

            // Empty data, or a first byte that is not a defined ParkingCommandType, falls back to
            // the member with value 0.
            if (data.Length > 0 && Enum.IsDefined(typeof(ParkingCommandType), data[0]))
            {
                commandValue = data[0];
            }

            return new ParkingCommand((ParkingCommandType)commandValue, data);
        }

        public ParkingCommand(ParkingCommandType commandType, byte[] data)
        {
            CommandType = commandType;
            // Only HostActivateButton and HostLeaving allow opening the barrier; these are also
            // the types answered with ClientConfirms.
            CanOpenBarrier = (CommandType == ParkingCommandType.HostActivateButton || CommandType == ParkingCommandType.HostLeaving);

            DisplayString = DisplayStringForData(data);
        }
        /// <summary>
        /// Used for replies, which carry no payload and so no display text.
        /// </summary>
        public ParkingCommand(ParkingCommandType commandType)
        {
            CommandType = commandType;
            CanOpenBarrier = (CommandType == ParkingCommandType.HostActivateButton || CommandType == ParkingCommandType.HostLeaving);
            DisplayString = "";
        }

        public ParkingCommandType CommandType { get; }
        public bool CanOpenBarrier { get; }
        public string DisplayString { get; }

        public byte[] ToByteData()
        {
            // Only the type byte is sent; payload bytes received in FromData are not kept.
            return new byte[] { (byte)CommandType };
        }

        public ParkingCommand GenerateClientCommandAnswer()
        {
            ParkingCommand command;

            // Barrier-opening types get ClientConfirms, the other listed host types get ClientOk,
            // and client or unknown types get ClientInvalidCommand.
            switch (CommandType)
            {
                case ParkingCommandType.HostActivateButton:
                case ParkingCommandType.HostLeaving:
                    command = new ParkingCommand(ParkingCommandType.ClientConfirms);
                    break;
                case ParkingCommandType.HostNoData:
                case ParkingCommandType.HostAlreadyIn:
                case ParkingCommandType.HostBarrierOpened:
                case ParkingCommandType.HostLeft:
                case ParkingCommandType.HostDeactivateButton:
                case ParkingCommandType.HostNotYetIn:
                    command = new ParkingCommand(ParkingCommandType.ClientOk);
                    break;
                case ParkingCommandType.ClientConfirms:
                case ParkingCommandType.ClientOk:
                default:
                    command = new ParkingCommand(ParkingCommandType.ClientInvalidCommand);
                    break;
            }

            return command;
        }

        private string DisplayStringForData(byte[] data)
        {
            string res = "";

            // Display text depends only on the type, except for HostLeaving, which reads the
            // payload.
            switch (CommandType)
            {
                case ParkingCommandType.HostActivateButton:
                    res = "Welcome to the parking of Contoso and ZENDENIX";
                    break;
                case ParkingCommandType.HostBarrierOpened:
                    res = "Have a nice stay";
                    break;
                case ParkingCommandType.HostAlreadyIn:
                    res = "You are already in the parking";
                    break;
                case ParkingCommandType.HostLeft:
                    res = "Have a good ride";
                    break;
                case ParkingCommandType.HostNotYetIn:
                    res = "You are not yet in the parking";
                    break;
                case ParkingCommandType.HostNoData:
                    res = "No data available";
                    break;
                case ParkingCommandType.HostLeaving:
                    // HostLeaving payload: byte 0 is the type, followed by an ASCII duration, a
                    // 0xFF separator and an ASCII cost. Only the first 0xFF counts, and either
                    // part may be missing.
                    int idxArg2 = -1;
                    for(int i = 0; i < data.Length && idxArg2 == -1; i++)
                    {
                        if (data[i] == 0xFF)
                        {
                            idxArg2 = i;
                        }
                    }

                    // Only the type byte is present, so there is no duration or cost to show.
                    if (data.Length < 2)
                    {
                        res = "Open the barrier by pressing the button";
                    }
                    else if (idxArg2 == -1)
                    {
                        // No separator: bytes 1 onward are all duration, so {type, '4', '5'} shows
                        // "45".
                        res = "Your parking duration: " + Encoding.ASCII.GetString(data, 1, data.Length - 1) + " " + Environment.NewLine + "Open the barrier by pressing the button";
                    }
                    else if (idxArg2 == 1)
                    {
                        // The separator comes right after the type byte, so there is no duration
                        // and everything after it is the cost.
                        res = "The cost is: " + Encoding.ASCII.GetString(data, 2, data.Length - 2) + "€ " + Environment.NewLine + "Confirm the amount and open the barrier by pressing the button";
                    }
                    else
                    {
                        // Example: {type, '1', '2', 0xFF, '5'} gives idxArg2 3, a duration of "12"
                        // from bytes 1 and 2 (length 3 - 1), and a cost of "5" from byte 4 (length
                        // 5 - 3 - 1).
                        res = "Your parking duration: " + Encoding.ASCII.GetString(data, 1, idxArg2 - 1) + " " + Environment.NewLine +
                              "The cost is: " + Encoding.ASCII.GetString(data, idxArg2 + 1, data.Length - idxArg2 -1) + "€ " + Environment.NewLine +
                              "Confirm the amount and open the barrier by pressing the button";
                    }
                    
                    break;
                case ParkingCommandType.ClientConfirms:
                case ParkingCommandType.ClientOk:
                // Client types have no display text and keep the empty string.
                default:
                    break;
            }

            return res;
        }
    }
}
