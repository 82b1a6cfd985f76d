/*
 * Incoming one-byte tag 0x01 giving the door access right.
 */
namespace Zendenix.Demo.Xhibit.Models.CarCommands
{
    public class CarCommandDoorAccessRightTag : CarCommandBaseTag
    {
        /// <summary>
        /// Values are powers of two. The cast in ValFromBytes keeps any byte, so a value such as 6
        /// is stored as is rather than rejected.
        /// </summary>
        public enum DoorAccessRight : byte
        {
            NoRight = 0,
            ButtonPressOpen = 1,
            ComfortAccessOpen = 2,
            CodeEnterAccess = 4,
        }

        public const byte TagValue = 0x01;

        public CarCommandDoorAccessRightTag(byte[] data) : base(data)
        {
        }

        public override byte Tag { get { return TagValue; } }
        public override byte Length { get { return 1; } }

        public DoorAccessRight AccessRight { get; private set; }

        protected override void ValFromBytes(byte[] data)
        {
            AccessRight = (DoorAccessRight)data[0];
        }
    }
}
