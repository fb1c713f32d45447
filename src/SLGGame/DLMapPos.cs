using System;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// A grid cell of a map: x along the width, z along the length. A value type, so a copy never
    /// changes the original.
    /// </summary>
    [Serializable]
    public struct DLMapPos
    {
        public int x;
        public int z;

        public DLMapPos(int _x, int _z)
        {
            x = _x;
            z = _z;
        }

        /// <summary>The cell of a world-map coordinate (x, y), the inverse of ToVector2.</summary>
        public DLMapPos(Vector2 _pos)
        {
            x = (int)_pos.x;
            z = (int)_pos.y;
        }

        public DLMapPos(DLMapPos _pos)
        {
            x = _pos.x;
            z = _pos.z;
        }

        public void set(DLMapPos _pos)
        {
            x = _pos.x;
            z = _pos.z;
        }

        /// <summary>
        /// The cell as (x, z); the world map compares it with its Vector2 positions.
        /// </summary>
        public Vector2 ToVector2()
        {
            return new Vector2(x, z);
        }

        public static DLMapPos operator +(DLMapPos a, DLMapPos b) { return new DLMapPos(a.x + b.x, a.z + b.z); }
        public static DLMapPos operator -(DLMapPos a, DLMapPos b) { return new DLMapPos(a.x - b.x, a.z - b.z); }
        public static bool operator ==(DLMapPos a, DLMapPos b) { return a.x == b.x && a.z == b.z; }
        public static bool operator !=(DLMapPos a, DLMapPos b) { return !(a == b); }
        public override bool Equals(object obj) { return obj is DLMapPos p && this == p; }
        public override int GetHashCode() { return x * 397 ^ z; }

        public override string ToString()
        {
            return "(" + x + "," + z + ")";
        }
    }
}
