/*
 * Unit tests of the app's message classes, run without starting the app. Car commands are parsed
 * from and written as tag-length-value bytes, and parking host bytes are turned into answers and
 * display text. Two enum-to-bool converters are given a null value, and arcade JSON is parsed and
 * serialized. Each test builds its input bytes or text inline and checks the decoded objects or
 * the bytes produced.
 */
using System;
using System.Linq;
using System.Text;
using Xunit;
using Zendenix.Demo.Xhibit.Models;
using Zendenix.Demo.Xhibit.Models.CarCommands;

namespace Zendenix.Demo.Xhibit.Tests
{
    /// <summary>
    /// The wire rules that the car, parking and arcade jobs rest on, and the converters' fallbacks;
    /// no running app needed.
    /// </summary>
    public class MessageRulesTests
    {
        [Fact]
        public void CarCommandParsesTagsSkipsUnknownAndStopsAtATruncatedRecord()
        {
            // Records are tag, length, value. 0x20 takes one byte, 0x77 is skipped by its length
            // of 2, 0x03 takes 2 and 5, and 0x08 takes seven bytes. 0x24 claims one byte where
            // none is left, so parsing ends there without an error.
            var cmd = CarCommand.FromBytes(new byte[]
            {
                0x20, 1, 2,                         // driver door open
                0x77, 2, 9, 9,                      // unknown tag, skipped
                0x03, 2, 2, 5,                      // trunk: limited, 5 openings left
                0x08, 7, 0x07, 0xEA, 12, 13, 8, 30, 0, // valid from 2026-12-13 08:30:00
                0x24, 1                             // trunk state, value byte missing
            });

            // Only the three recognized, complete records become tags, kept in the order they
            // appear; neither the unknown 0x77 nor the cut-off 0x24 leaves an entry.
            Assert.Equal(new byte[] { 0x20, 0x03, 0x08 }, cmd.Tags.Keys.ToArray());
            Assert.Equal(CarCommandBaseTag.GeneralState.Open, cmd.TryGetTagOfType<CarCommandDriverDoorStateTag>().State);
            Assert.Equal(5, cmd.TryGetTagOfType<CarCommandTrunkAccessRightTag>().RemainingOpenings);
            // The year is two bytes, high byte first: 0x07 * 256 + 0xEA = 1792 + 234 = 2026.
            // Month, day, hour, minute and second follow.
            Assert.Equal(new DateTime(2026, 12, 13, 8, 30, 0), cmd.TryGetTagOfType<CarCommandValidFromDateTag>().ValidFromDate);
            Assert.Null(cmd.TryGetTagOfType<CarCommandTrunkStateTag>());
        }

        [Fact]
        public void CarCommandRejectsAKnownTagWithTheWrongLength()
        {
            // Tag 0x20 is accepted with length 1 in the test above, so a length of 2 for it raises
            // ArgumentException instead of being skipped like an unknown tag.
            Assert.Throws<ArgumentException>(() => CarCommand.FromBytes(new byte[] { 0x20, 2, 1, 1 }));
        }

        [Fact]
        public void CarActionCommandWritesEachTagAsTagLengthValue()
        {
            var cmd = new CarActionCommand();
            cmd.SetTag(new CarCommandActionCodeTag { Passcode = "1234" });
            cmd.SetTag(new CarCommandActionDoorTag { Action = CarCommandActionBaseTag.GeneralAction.Close });
            // A second door tag replaces the first, so only the Open action is written; the
            // expected bytes hold a single 0x40 record.
            cmd.SetTag(new CarCommandActionDoorTag { Action = CarCommandActionBaseTag.GeneralAction.Open });

            // Records come out in the order set, 0x41 before 0x40 rather than sorted. The passcode
            // digits are written as the values 1 to 4, not as character codes, and Open is written
            // as 1.
            Assert.Equal(new byte[] { 0x41, 4, 1, 2, 3, 4, 0x40, 1, 1 }, cmd.ToByte());
        }

        [Fact]
        public void ParkingHostCommandsAreAnsweredAndShown()
        {
            var activate = ParkingCommand.FromData(new byte[] { 0xAB });
            Assert.True(activate.CanOpenBarrier);
            Assert.Equal("Welcome to the parking of Contoso and ZENDENIX", activate.DisplayString);
            // GenerateClientCommandAnswer maps each host command to a reply: activate gets 0xBA,
            // 0xBB gets 0xBD and an unrecognized byte gets 0xFF.
            Assert.Equal(new byte[] { 0xBA }, activate.GenerateClientCommandAnswer().ToByteData());

            var left = ParkingCommand.FromData(new byte[] { 0xBB });
            Assert.False(left.CanOpenBarrier);
            Assert.Equal(new byte[] { 0xBD }, left.GenerateClientCommandAnswer().ToByteData());

            var unknown = ParkingCommand.FromData(new byte[] { 0x42 });
            // A byte with no matching command type is not rejected; it parses as
            // HostInvalidCommand.
            Assert.Equal(ParkingCommandType.HostInvalidCommand, unknown.CommandType);
            Assert.Equal(new byte[] { 0xFF }, unknown.GenerateClientCommandAnswer().ToByteData());

            Assert.Equal(new byte[] { 0x0B }, new ParkingCommand(ParkingCommandType.ClientOpenBarrier).ToByteData());
            Assert.Equal(new byte[] { 0x1F }, new ParkingCommand(ParkingCommandType.ClientInBackground).ToByteData());
        }

        [Fact]
        public void ParkingLeavingShowsDurationAndCost()
        {
            var nl = Environment.NewLine;
            // 0xAF alone shows only the prompt. Digits after it add a duration line, and a 0xFF
            // byte starts the cost. A cost changes the prompt to ask for confirmation, and each
            // added line ends with a space before the newline.
            Assert.Equal("Open the barrier by pressing the button", ParkingCommand.FromData(new byte[] { 0xAF }).DisplayString);
            Assert.Equal("Your parking duration: 12 " + nl + "Open the barrier by pressing the button",
                ParkingCommand.FromData(new byte[] { 0xAF, (byte)'1', (byte)'2' }).DisplayString);
            Assert.Equal("The cost is: 5€ " + nl + "Confirm the amount and open the barrier by pressing the button",
                ParkingCommand.FromData(new byte[] { 0xAF, 0xFF, (byte)'5' }).DisplayString);
            Assert.Equal("Your parking duration: 12 " + nl + "The cost is: 5€ " + nl + "Confirm the amount and open the barrier by pressing the button",
                ParkingCommand.FromData(new byte[] { 0xAF, (byte)'1', (byte)'2', 0xFF, (byte)'5' }).DisplayString);
        }

        [Fact]
        public void EnumConvertersGiveTheirFallbackForANullValue()
        {
            // With a null value, EnumToBoolConverter returns false and the negated converter
            // returns true.
            Assert.Equal(false, new Utils.EnumToBoolConverter().Convert(null, typeof(bool), "Open", null));
            Assert.Equal(true, new Utils.EnumToNegatedBoolConverter().Convert(null, typeof(bool), "Open", null));
        }

        [Fact]
        public void ArcadeMessagesParseOnlyWithTheirRequiredFields()
        {
            var ident = ArcadeCommand.FromData(Encoding.UTF8.GetBytes("{\"msg\":\"identification\",\"deviceId\":\"A1\",\"name\":\"Pinball\"}"));
            Assert.Equal(ArcadeCommandType.Identification, ident.CommandType);
            Assert.True(ident.TryGetDeviceId(out var deviceId));
            Assert.Equal("A1", deviceId);

            // A balance message without a balance field, a Polling message and text that is not
            // JSON all come back as objects with IsValid false rather than as exceptions.
            Assert.False(ArcadeCommand.FromData(Encoding.UTF8.GetBytes("{\"msg\":\"balance\",\"deviceId\":\"A1\"}")).IsValid);
            Assert.False(ArcadeCommand.FromData(Encoding.UTF8.GetBytes("{\"msg\":\"Polling\",\"deviceId\":\"A1\"}")).IsValid);
            Assert.False(ArcadeCommand.FromData(Encoding.UTF8.GetBytes("not json")).IsValid);
        }

        [Fact]
        public void ArcadeCommandSerializesWithItsMessageType()
        {
            var debit = new ArcadeCommand(ArcadeCommandType.Debit);
            debit.AddParameter(ArcadeCommandParamKey.ParamDeviceId, "A1");
            debit.AddParameter(ArcadeCommandParamKey.ParamCredits, 1);

            var json = Encoding.UTF8.GetString(debit.ToJsonByteData());
            // msg is appended after the added parameters when serializing and is never stored in
            // Parameters.
            Assert.Equal("{\"deviceId\":\"A1\",\"credits\":1,\"msg\":\"debit\"}", json);
            Assert.DoesNotContain("msg", debit.Parameters.Keys);
        }
    }
}
