/*
 * Incoming empty tag 0x99, framed as {0x99, 0}. Only its presence matters: CarMachine pauses
 * sending while it is in the latest message.
 */
namespace Zendenix.Demo.Xhibit.Models.CarCommands
{
    public class CarCommandEndOfConnectionTag : CarCommandBaseTag
    {
        public const byte TagValue = 0x99;

        public CarCommandEndOfConnectionTag(byte[] data) : base(data)
        {
        }

        public override byte Tag { get { return TagValue; } }
        public override byte Length { get { return 0; } }

        protected override void ValFromBytes(byte[] data)
        {
        }
    }
}
