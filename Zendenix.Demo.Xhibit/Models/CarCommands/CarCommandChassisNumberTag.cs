/*
 * Incoming tag 0 carrying a 17-byte chassis number, decoded as ASCII. Bytes above 0x7F become '?',
 * and any other length byte makes the base constructor throw.
 */
using System.Text;

namespace Zendenix.Demo.Xhibit.Models.CarCommands
{
    public class CarCommandChassisNumberTag : CarCommandBaseTag
    {
        public const byte TagValue = 0;

        public CarCommandChassisNumberTag(byte[] data) : base(data)
        {
        }

        public override byte Tag { get { return TagValue; } }
        public override byte Length { get { return 17; } }

        public string ChassisNumber { get; set; }

        protected override void ValFromBytes(byte[] data)
        {
            ChassisNumber = Encoding.ASCII.GetString(data);
        }
    }
}
