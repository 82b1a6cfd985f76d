/*
 * Outgoing passcode tag 0x41, which sends each digit character of Passcode as its numeric byte
 * value.
 */
namespace Zendenix.Demo.Xhibit.Models.CarCommands
{
    public class CarCommandActionCodeTag : CarCommandActionBaseTag
    {
        public const byte TagValue = 0x41;

        public override byte Tag { get { return TagValue; } }

        public string Passcode { get; set; }

        public override byte Length
        {
            get
            {
                return (byte)Passcode.Length;
            }
        }

        protected override byte[] ValueToBytes()
        {
            byte[] data = new byte[Length];

            for (int i = 0; i < Length; i++)
            {
                // Each character must be a decimal digit or byte.Parse throws FormatException. For
                // example "907" becomes {9, 0, 7}, so ToBytes gives {0x41, 3, 9, 0, 7}.
                data[i] = byte.Parse(Passcode[i].ToString());
            }

            return data;
        }
    }
}
