/*
 * Incoming one-byte tag 0x04 giving the roof access right as GeneralAccessRight. The byte is cast
 * without a range check, so values other than 0 and 1 are kept as numbers.
 */
namespace Zendenix.Demo.Xhibit.Models.CarCommands
{
    public class CarCommandRoofAccessRightTag : CarCommandBaseTag
    {
        public const byte TagValue = 0x04;

        public CarCommandRoofAccessRightTag(byte[] data) : base(data)
        {
        }

        public override byte Tag { get { return TagValue; } }
        public override byte Length { get { return 1; } }

        public GeneralAccessRight AccessRight { get; private set; }

        protected override void ValFromBytes(byte[] data)
        {
            AccessRight = (GeneralAccessRight)data[0];
        }
    }
}
