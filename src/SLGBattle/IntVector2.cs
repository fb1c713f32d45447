/*
 * Represents an integer grid cell with value equality, cell addition and subtraction, a
 * squared-distance helper and conversion to a 3D point on the ground.
 */
using System;
using System.Collections.Generic;

namespace SLGBattle
{
	/// <summary>
	///     格子坐标
	/// </summary>
	[Serializable]
	public struct IntVector2 : IEquatable<IntVector2>, IEqualityComparer<IntVector2>
	{
		public int x;
		public int y;

		public IntVector2(int x, int y)
		{
			this.x = x;
			this.y = y;
		}

		public static IntVector2 Zero => new IntVector2(0, 0);

		public bool Equals(IntVector2 other)
		{
			return other.x == x && other.y == y;
		}

		public static bool operator ==(IntVector2 lhs, IntVector2 rhs)
		{
			return lhs.Equals(rhs);
		}

		public static bool operator !=(IntVector2 lhs, IntVector2 rhs)
		{
			return !lhs.Equals(rhs);
		}

		public static IntVector2 operator -(IntVector2 a, IntVector2 b)
		{
			return new IntVector2(a.x - b.x, a.y - b.y);
		}

		public static IntVector2 operator +(IntVector2 a, IntVector2 b)
		{
			return new IntVector2(a.x + b.x, a.y + b.y);
		}

		public bool Equals(IntVector2 lhs, IntVector2 rhs)
		{
			return lhs.Equals(rhs);
		}

		public int GetHashCode(IntVector2 obj)
		{
			// Shifts x left by 8 bits and adds y, e.g. x=1, y=2 gives 256 + 2 = 258.
			return (x << 8) + y;
		}

		public SlgVector3 ToVector3()
		{
			// Grid y becomes the world z axis, and the height is always BattleUtils.GROUND_HEIGHT.
			return new SlgVector3(x, (float)BattleUtils.GROUND_HEIGHT, y);
		}

		public static int SqrDistance(int _x, int _z, int _eX, int _eZ)
		{
                // Squared distance skips the square root, e.g. (0,0) to (3,4) gives 9 + 16 = 25;
                // compare it with a squared radius.
                return (_x - _eX) * (_x - _eX) + (_z - _eZ) * (_z - _eZ);
        }

		public override string ToString()
		{
			return string.Format("({0},{1})", x, y);
		}
	}
}
