namespace Zendenix.Demo.Xhibit.Models.CarCommands
{
    public class CarCommandRoofStateTag : CarCommandBaseTag
    {
        /// <summary>
        /// Values are single bits 1, 2, 4 and 8, with no member for 0. The cast in ValFromBytes
        /// keeps any byte, so 0 or a combination is stored as a plain number.
        /// </summary>
        public enum RoofState : byte
        {
            Closed = 0x01,
            Open = 0x02,
            Closing = 0x04,
            Opening = 0x08,
        }

        /// <summary>
        /// Incoming one-byte tag 0x25 read into State.
        /// </summary>
        public const byte TagValue = 0x25;

        public CarCommandRoofStateTag(byte[] data) : base(data)
        {
        }

        public override byte Tag { get { return TagValue; } }
        public override byte Length { get { return 1; } }

        public RoofState State { get; private set; }

        protected override void ValFromBytes(byte[] data)
        {
            State = (RoofState)data[0];
        }
    }
}
