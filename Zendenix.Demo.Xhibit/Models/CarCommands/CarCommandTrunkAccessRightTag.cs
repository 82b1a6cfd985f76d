/*
 * Incoming two-byte tag 0x03 giving the trunk access right and, for a limited right, the number of
 * openings left.
 */
namespace Zendenix.Demo.Xhibit.Models.CarCommands
{
    public class CarCommandTrunkAccessRightTag : CarCommandBaseTag
    {
        public enum TrunkAccessRight : byte
        {
            NoRight = 0,
            PermanentOpenRight = 1,
            LimitedOpenRight = 2,
        }

        public const byte TagValue = 0x03;

        public CarCommandTrunkAccessRightTag(byte[] data) : base(data)
        {
        }

        public override byte Tag { get { return TagValue; } }
        public override byte Length { get { return 2; } }

        public TrunkAccessRight AccessRight { get; private set; }
        public byte RemainingOpenings { get; private set; }

        /// <summary>
        /// The second byte counts only for LimitedOpenRight. For example {0x03, 2, 2, 5} gives
        /// LimitedOpenRight with 5 openings, while {0x03, 2, 1, 5} gives PermanentOpenRight with 0,
        /// because any other right resets RemainingOpenings.
        /// </summary>
        protected override void ValFromBytes(byte[] data)
        {
            AccessRight = (TrunkAccessRight)data[0];
            if (AccessRight == TrunkAccessRight.LimitedOpenRight)
            {
                RemainingOpenings = data[1];
            }
            else
            {
                RemainingOpenings = 0;
            }
        }
    }
}
