/*
 * Incoming seven-byte tag 0x08 decoded by DateFromByteStructure into ValidFromDate. An invalid
 * month, day or time makes construction throw.
 */
using System;

namespace Zendenix.Demo.Xhibit.Models.CarCommands
{
    public class CarCommandValidFromDateTag : CarCommandBaseTag
    {
        public const byte TagValue = 0x08;

        public CarCommandValidFromDateTag(byte[] data) : base(data) 
        {
        }

        public override byte Tag { get { return TagValue; } }
        public override byte Length { get { return 7; } }

        public DateTime ValidFromDate { get; private set; }

        protected override void ValFromBytes(byte[] data)
        {
            ValidFromDate = DateFromByteStructure(data);
        }
    }
}
