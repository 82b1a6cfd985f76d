/*
 * Incoming seven-byte tag 0x09 decoded by DateFromByteStructure into ValidToDate. An invalid
 * month, day or time makes construction throw.
 */
using System;

namespace Zendenix.Demo.Xhibit.Models.CarCommands
{
    public class CarCommandValidToDateTag : CarCommandBaseTag
    {
        public const byte TagValue = 0x09;

        public CarCommandValidToDateTag(byte[] data) : base(data) 
        {
        }

        public override byte Tag { get { return TagValue; } }
        public override byte Length { get { return 7; } }

        public DateTime ValidToDate { get; private set; }

        protected override void ValFromBytes(byte[] data)
        {
            ValidToDate = DateFromByteStructure(data);
        }
    }
}
