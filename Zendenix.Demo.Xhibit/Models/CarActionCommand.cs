using System;
using System.Collections.Generic;
using Zendenix.Demo.Xhibit.Models.CarCommands;
using System.Linq;

namespace Zendenix.Demo.Xhibit.Models
{
    public class CarActionCommand
    {
        /// <summary>
        /// Keyed by tag byte, so setting a tag that is already present replaces it.
        /// </summary>
        public void SetTag(CarCommandActionBaseTag tag) => Tags[tag.Tag] = tag;

        public byte[] ToByte()
        {
            // Each entry is sized as payload length plus a two-byte tag and length header, e.g.
            // payloads of 3 and 1 bytes give 5 + 3 = 8 bytes; this relies
            // on ToBytes returning exactly Length + 2 bytes.
            var result = new byte[Tags.Sum(tagPair => tagPair.Value.Length + 2)];
            int i = 0;

            // Tags are written in dictionary enumeration order.
            foreach (var tagPair in Tags)
            {
                var bytes = tagPair.Value.ToBytes();

                Buffer.BlockCopy(bytes, 0, result, i, bytes.Length);
                i += bytes.Length;
            }

            return result;
        }

        public Dictionary<byte, CarCommandActionBaseTag> Tags { get; } = new Dictionary<byte, CarCommandActionBaseTag>();
    }
}
