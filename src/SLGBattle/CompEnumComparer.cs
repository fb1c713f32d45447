/*
 * Compares Comp values directly and hashes each by its integer value, for Comp-keyed hash
 * collections.
 */
using System.Collections.Generic;

namespace SLGBattle
{
	/// <summary>
	///     兵种比较
	/// </summary>
	public class CompEnumComparer : IEqualityComparer<Comp>
	{
		public bool Equals(Comp x, Comp y)
		{
			return x == y;
		}

		public int GetHashCode(Comp obj)
		{
			return (int)obj;
		}
	}
}
