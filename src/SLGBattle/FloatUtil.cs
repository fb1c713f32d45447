using System;

namespace SLGBattle
{
	/// <summary>
	///     浮点计算工具类
	///     低精度以及跨平台问题，在判断时需要人为设置一定的相对公差
	/// </summary>
	public class FloatUtil
	{
		/// <summary>
		///     精度
		/// 	高精度
		/// </summary>
		public static float Precision = 0.001f;

		/// <summary>
		///     判断是否相等
		/// </summary>
		/// <param name="_a"></param>
		/// <param name="_b"></param>
		/// <returns></returns>
		public static bool Equal(float _a, float _b)
		{
			// The check uses an absolute tolerance, not a relative one: with the default 0.001,
			// 1.0005 equals 1.0, but so does 1000.0005 with 1000.
			return _a == _b || SlgMathf.Abs(_a - _b) < Precision;
		}

		/// <summary>
		///     判断是否相等
		/// </summary>
		/// <param name="_a"></param>
		/// <param name="_b"></param>
		/// <param name="_precision"></param>
		/// <returns></returns>
		public static bool Equal(float _a, float _b, float _precision)
		{
			// The tolerance is exclusive, so a difference exactly equal to _precision is not
			// equal.
			return _a == _b || SlgMathf.Abs(_a - _b) < _precision;
		}

		/// <summary>
		///     >
		/// </summary>
		/// <param name="_a"></param>
		/// <param name="_b"></param>
		/// <returns></returns>
		public static bool GreaterThan(float _a, float _b)
		{
			// Strict: 1.0005 is not greater than 1.0, because the two count as equal.
			return _a > _b && !Equal(_a, _b);
		}

		/// <summary>
		///     >=
		/// </summary>
		/// <param name="_a"></param>
		/// <param name="_b"></param>
		/// <returns></returns>
		public static bool GreaterThanOrEqual(float _a, float _b)
		{
			// Inclusive: 0.9995 is still >= 1.0 by tolerance.
			return _a > _b || Equal(_a, _b);
		}

		/// <summary>
		///     判断浮点是否为0
		/// </summary>
		/// <param name="_value"></param>
		/// <returns></returns>
		public static bool IsZero(float _value)
		{
			// Math.Abs is used here while Equal uses SlgMathf.Abs; both take the absolute value.
			return Math.Abs(_value) < Precision;
		}

		/// <summary>
		///     <
		/// </summary>
		/// <param name="_a"></param>
		/// <param name="_b"></param>
		/// <returns></returns>
		public static bool LessThan(float _a, float _b)
		{
			// Strict less-than, mirroring GreaterThan: values within Precision are never less.
			return _a < _b && !Equal(_a, _b);
		}

		/// <summary>
		///     <=
		/// </summary>
		/// <param name="_a"></param>
		/// <param name="_b"></param>
		/// <returns></returns>
		public static bool LessThanOrEqual(float _a, float _b)
		{
			return _a < _b || Equal(_a, _b);
		}
	}
}
