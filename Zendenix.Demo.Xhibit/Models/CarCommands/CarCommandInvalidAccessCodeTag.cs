/*
 * Incoming empty tag 0x98, framed as {0x98, 0}. Only its presence matters: CarMachine raises
 * InvalidAccessCodeSubmitted when it appears.
 */
namespace Zendenix.Demo.Xhibit.Models.CarCommands
{
    public class CarCommandInvalidAccessCodeTag : CarCommandBaseTag
    {
        public const byte TagValue = 0x98;

        public CarCommandInvalidAccessCodeTag(byte[] data) : base(data)
        {
        }

        public override byte Tag { get { return TagValue; } }
        public override byte Length { get { return 0; } }

        protected override void ValFromBytes(byte[] data)
        {
        }
    }
}
