/*
 * Builds outgoing command tags as a tag byte, a length byte and the value bytes a subclass
 * supplies. ToBytes is the only place the frame is assembled.
 */
using System;

namespace Zendenix.Demo.Xhibit.Models.CarCommands
{
    public abstract class CarCommandActionBaseTag
    {
        public enum GeneralAction : byte
        {
            Close = 0,
            Open = 1
        }

        public abstract byte Tag { get; }
        public abstract byte Length { get; }

        protected abstract byte[] ValueToBytes();

        public byte[] ToBytes()
        {
            byte[] data = new byte[Length + 2];
            data[0] = Tag;
            data[1] = Length;
            // Copies exactly Length bytes, so ValueToBytes must return at least that many or
            // BlockCopy throws.
            Buffer.BlockCopy(ValueToBytes(), 0, data, 2, Length);
            return data;
        }
    }
}
