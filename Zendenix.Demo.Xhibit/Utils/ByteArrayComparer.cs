/*
 * Compares byte arrays by content rather than by reference, so equal bytes in different arrays
 * match as dictionary or set keys.
 */
using System.Collections;
using System.Collections.Generic;

namespace Zendenix.Demo.Xhibit.Utils
{
    public class ByteArrayComparer : EqualityComparer<byte[]>
    {
        public override bool Equals(byte[] first, byte[] second)
        {
            return StructuralComparisons.StructuralEqualityComparer.Equals(first, second);
        }

        public override int GetHashCode(byte[] obj)
        {
            return StructuralComparisons.StructuralEqualityComparer.GetHashCode(obj);
        }
    }
}
