/*
 * Provides one shared EnumAttribute equality comparer that compares with == and hashes the value
 * cast to sbyte.
 */
using SLGGame;
using SLGGame.RefData;
using System.Collections.Generic;

namespace SLGGame
{
    public static class EnumComparerUtil
    {
        public static EnumAttributeComparer enumAttribute = new EnumAttributeComparer();
    }

    public class EnumAttributeComparer : IEqualityComparer<EnumAttribute>
    {
        public bool Equals(EnumAttribute x, EnumAttribute y)
        {
            return x == y;
        }

        public int GetHashCode(EnumAttribute _obj)
        {
            // If the enum has values outside the sbyte range, some of them share a hash, but
            // Equals still tells them apart.
            return (sbyte)_obj;
        }

    }
}
