/*
 * Compares message-type enum values directly and hashes each one to its integer value, so equal
 * values always give equal hashes.
 */
using System.Collections.Generic;

namespace SLGGame
{
    public class SlgMsgTypeEnumComparer : IEqualityComparer<SlgMsgType>
    {
        public bool Equals(SlgMsgType x, SlgMsgType y)
        {
            return x == y;
        }

        public int GetHashCode(SlgMsgType obj)
        {
            return (int)obj;
        }
    }
}
