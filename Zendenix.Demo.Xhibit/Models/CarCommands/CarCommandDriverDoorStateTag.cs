/*
 * Incoming one-byte tag 0x20 giving the driver door state, which CarMachine stores as
 * DriverDoorState. The byte is cast without a range check, so undefined values are kept as
 * numbers.
 */
namespace Zendenix.Demo.Xhibit.Models.CarCommands
{
    public class CarCommandDriverDoorStateTag : CarCommandBaseTag
    {
        public const byte TagValue = 0x20;

        public CarCommandDriverDoorStateTag(byte[] data) : base(data)
        {
        }

        public override byte Tag { get { return TagValue; } }
        public override byte Length { get { return 1; } }

        public GeneralState State { get; private set; }

        protected override void ValFromBytes(byte[] data)
        {
            State = (GeneralState)data[0];
        }
    }
}
