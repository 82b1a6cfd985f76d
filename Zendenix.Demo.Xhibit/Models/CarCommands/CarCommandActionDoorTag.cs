/*
 * Outgoing one-byte door action tag 0x40: ToBytes yields {0x40, 1, 0} for Close and {0x40, 1, 1}
 * for Open.
 */
namespace Zendenix.Demo.Xhibit.Models.CarCommands
{
    public class CarCommandActionDoorTag : CarCommandActionBaseTag
    {
        public const byte TagValue = 0x40;

        public override byte Tag { get { return TagValue; } }
        public override byte Length { get { return 1; } }

        public GeneralAction Action { get; set; }

        protected override byte[] ValueToBytes()
        {
            return new byte[] { (byte)Action };
        }
    }
}
