/*
 * Base for incoming tags parsed from a frame laid out as a tag byte, a length byte, then Length
 * value bytes. The constructor checks the length byte against the subclass's fixed Length and
 * hands only the value bytes to ValFromBytes. Shared helpers decode a seven-byte date.
 */
using System;

namespace Zendenix.Demo.Xhibit.Models.CarCommands
{
    public abstract class CarCommandBaseTag
    {
        public enum GeneralAccessRight : byte
        {
            NoRight = 0,
            AccessRight = 1,
        }

        public enum GeneralState : byte
        {
            Locked = 0,
            Closed = 1,
            Open = 2,
        }

        public enum FeatureAvailability : byte
        {
            NotAvailable = 0,
            Available = 1,
        }

        protected CarCommandBaseTag(byte[] data)
        {
            // Tag and Length are read from the subclass during base construction, so they must be
            // constants that need no derived field. The tag byte itself is not compared.
            if(data.Length < 2 || data[1] != Length)
            {
                throw new ArgumentException($"Received unexpected Tag length for Tag {Tag}. Expected:{Length} Received:{(data.Length < 2 ? "none" : data[1].ToString())}.");
            }

            var dataForTag = new byte[data[1]];
            // BlockCopy throws ArgumentException if data holds fewer than 2 + Length bytes.
            Buffer.BlockCopy(data, 2, dataForTag, 0, data[1]);
            ValFromBytes(dataForTag);
        }

        public abstract byte Tag { get;  }
        public abstract byte Length { get; }
        

        protected abstract void ValFromBytes(byte[] data);

        protected DateTime DateFromByteStructure(byte[] data)
        {
            // Layout: a two-byte big-endian year, then month, day, hour, minute and second.
            // Out-of-range values make the DateTime constructor throw.
            byte[] yearValByData = new byte[] { data[0], data[1] };
            ConvertToBigEndianIfNeeded(yearValByData);
            return new DateTime(BitConverter.ToUInt16(yearValByData,0), data[2], data[3], data[4], data[5], data[6]);
        }

        protected void ConvertToBigEndianIfNeeded(byte[] data)
        {
            // Reverses the array in place on little-endian hosts so BitConverter reads the bytes
            // as big-endian; for example {0x01, 0x02} gives 258.
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(data);
            }
        }
    }
}
