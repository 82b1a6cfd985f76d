/*
 * Parses a byte stream of tag-length-value records into a map of typed tag objects keyed by tag
 * byte. FromBytes walks the records and hands each complete record, header included, to the tag
 * class whose TagValue matches. Tags with no matching class are skipped. TryGetTagOfType then
 * looks a tag up by reading the TagValue constant of the requested class through reflection.
 */
using System;
using System.Collections.Generic;
using Zendenix.Demo.Xhibit.Models.CarCommands;

namespace Zendenix.Demo.Xhibit.Models
{
    public class CarCommand
    {
        /// <summary>
        /// Each record is one tag byte, one length byte and that many payload bytes. Parsing stops
        /// at the first record whose declared length runs past the end of the data. For example, 6
        /// bytes holding a tag, length 2, two payload bytes, then a tag with length 5 yield one
        /// tag, since 5 + 2 exceeds the 2 bytes left.
        /// </summary>
        public static CarCommand FromBytes(byte[] data)
        {
            var result = new CarCommand();
            int i = 0;

            // At least two bytes must remain to read a header, so a single trailing byte is
            // ignored.
            while (i + 1 < data.Length)
            {
                byte tag = data[i];
                byte length = data[i + 1];
                if (length + 2 > data.Length - i)
                {
                    break;
                }

                var tagData = new byte[length + 2];

                Buffer.BlockCopy(data, i, tagData, 0, length + 2);
                // The index moves past the record before the switch, so the continue for an
                // unknown tag goes on to the next record.
                i = i + length + 2;

                CarCommandBaseTag carCmdTag;
                switch (tag)
                {
                    case CarCommandChassisNumberTag.TagValue:
                        carCmdTag = new CarCommandChassisNumberTag(tagData);
                        break;

                    case CarCommandDoorAccessRightTag.TagValue:
                        carCmdTag = new CarCommandDoorAccessRightTag(tagData);
                        break;

                    case CarCommandTrunkAccessRightTag.TagValue:
                        carCmdTag = new CarCommandTrunkAccessRightTag(tagData);
                        break;

                    case CarCommandRoofAccessRightTag.TagValue:
                        carCmdTag = new CarCommandRoofAccessRightTag(tagData);
                        break;

                    case CarCommandDriveRightTag.TagValue:
                        carCmdTag = new CarCommandDriveRightTag(tagData);
                        break;

                    case CarCommandWindowAccessTag.TagValue:
                        carCmdTag = new CarCommandWindowAccessTag(tagData);
                        break;

                    case CarCommandValidFromDateTag.TagValue:
                        carCmdTag = new CarCommandValidFromDateTag(tagData);
                        break;

                    case CarCommandValidToDateTag.TagValue:
                        carCmdTag = new CarCommandValidToDateTag(tagData);
                        break;

                    case CarCommandDriverDoorStateTag.TagValue:
                        carCmdTag = new CarCommandDriverDoorStateTag(tagData);
                        break;

                    case CarCommandCodriverDoorStateTag.TagValue:
                        carCmdTag = new CarCommandCodriverDoorStateTag(tagData);
                        break;

                    case CarCommandTrunkStateTag.TagValue:
                        carCmdTag = new CarCommandTrunkStateTag(tagData);
                        break;

                    case CarCommandRoofStateTag.TagValue:
                        carCmdTag = new CarCommandRoofStateTag(tagData);
                        break;

                    case CarCommandInvalidAccessCodeTag.TagValue:
                        carCmdTag = new CarCommandInvalidAccessCodeTag(tagData);
                        break;

                    case CarCommandEndOfConnectionTag.TagValue:
                        carCmdTag = new CarCommandEndOfConnectionTag(tagData);
                        break;

                    default:
                        continue;
                }

                // A tag byte appearing twice makes Dictionary.Add throw ArgumentException.
                result.Tags.Add(tag, carCmdTag);
            }

            return result;
        }

        private CarCommand() { Tags = new Dictionary<byte, CarCommandBaseTag>(); }

        public Dictionary<byte, CarCommandBaseTag> Tags { get; }

        public T TryGetTagOfType<T>() where T : CarCommandBaseTag
        {
            // T must declare a public static field named TagValue. If that field is not a byte,
            // the cast gives null and the method returns null.
            byte? tagKey = typeof(T).GetField("TagValue").GetValue(null) as byte?;
            if (tagKey != null && Tags.TryGetValue(tagKey.Value, out var tagBase))
            {
                // A stored tag of a different class under the same byte also gives null here.
                return tagBase as T;
            }

            return null;
        }
    }
}
