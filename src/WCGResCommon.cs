/*
 * Converts config strings into bit masks. Each token is parsed case-insensitively as a member of
 * the matching enum and sets bit 1 << value, so a list of names becomes one number that can be
 * tested with &. The relation, move-type and armor readers share the static accumulator
 * _g_iRValue, which each call resets to 0 first; the other readers use a local. The constants hold
 * default masks plus layer and sorting numbers.
 */
using System;

/// <summary>
///     Condition类通用帮助函数
/// </summary>
public class WCGResCommon
{
	/// <summary>
	/// ALL is 2|4|8 = 14 and SELF_ALLY is 2+4 = 6, so self, ally and enemy each own one bit.
	/// </summary>
	public static int WCG_C_RELATION_ALL = 14;
	public static int WCG_C_RELATION_SELF = 2;
	public static int WCG_C_RELATION_ALLY = 4;
	public static int WCG_C_RELATION_ENEMY = 8;
	public static int WCG_C_RELATION_SELF_ALLY = WCG_C_RELATION_SELF + WCG_C_RELATION_ALLY;
	public static int WCG_C_MOVE_TYPE_ALL = 6;
	public static int WCG_C_LAYER_UNIT = 11;
	public static int WCG_C_LAYER_UNIT_SHADOW = 12;
	public static int WCG_C_LAYER_IGNORE = 20;
	public static int WCG_C_LAYER_TRIGGER = 10;
	public static int C_CAST_SKILL_LAYER = 25;
	public static int C_LAYER_GROUND = 9;
	public static int C_LAYER_BUILDING = 15;
	public static int SLG_CITY_BUILD_DEFULT_SORTING_ORDER = 300;
	public static int SLG_CITY_BUILD_OVER_LAYER_SORTING_ORDER = 301;
	
	/// <summary>
	///     关字转换为位运算
	/// </summary>
	private static int _g_iRValue;

	/// <summary>
	///     阵营关系转换
	/// </summary>
	public static int readRelationBitValue(string _value)
	{
		if (string.IsNullOrEmpty(_value))
		{
			// Empty input yields 14, yet a string of separators only, such as "$;", yields 0
			// because no token survives.
			return WCG_C_RELATION_ALL;
		}

		_g_iRValue = 0;
		// '$' and ';' both separate tokens, and RemoveEmptyEntries skips doubled separators.
		string[] strArr = _value.Split(new[] { '$', ';' }, StringSplitOptions.RemoveEmptyEntries);

		for (var idx = 0; idx < strArr.Length; idx++)
		{
			// Enum.Parse throws on an unknown name and the exception reaches the caller; a
			// repeated name sets the same bit again and changes nothing.
			var rlEnum = (EWCGRelationType)Enum.Parse(typeof(EWCGRelationType), strArr[idx], true);
			// For the int masks, enum values must stay below 32, because C# uses only the low 5
			// bits of an int shift count.
			_g_iRValue |= 1 << (int)rlEnum;
		}

		return _g_iRValue;
	}

	/// <summary>
	///     移动类型转换
	/// </summary>
	public static int readMoveTypeBitValue(string _value)
	{
		if (string.IsNullOrEmpty(_value))
		{
			return WCG_C_MOVE_TYPE_ALL;
		}

		_g_iRValue = 0;
		string[] strArr = _value.Split(new[] { '$' }, StringSplitOptions.RemoveEmptyEntries);

		for (var idx = 0; idx < strArr.Length; idx++)
		{
			var rlEnum = (EWCGMoveType)Enum.Parse(typeof(EWCGMoveType), strArr[idx], true);
			_g_iRValue |= 1 << (int)rlEnum;
		}

		return _g_iRValue;
	}

	/// <summary>
	///     移动类型转换
	/// </summary>
	public static int readMoveTypeBitValue(string[] _valueArr, int _startIdx)
	{
		// A start index at or past the end gives the default 6; every later element is parsed as
		// it is, with no empty-entry filtering.
		if (_valueArr.Length <= _startIdx)
		{
			return WCG_C_MOVE_TYPE_ALL;
		}

		_g_iRValue = 0;
		for (var idx = _startIdx; idx < _valueArr.Length; idx++)
		{
			var rlEnum = (EWCGMoveType)Enum.Parse(typeof(EWCGMoveType), _valueArr[idx], true);
			_g_iRValue |= 1 << (int)rlEnum;
		}

		return _g_iRValue;
	}

	/// <summary>
	///     防御类型读取
	/// </summary>
	public static int readArmorTypeBitValue(string _value)
	{
		if (string.IsNullOrEmpty(_value))
		{
			return WCG_C_MOVE_TYPE_ALL;
		}

		_g_iRValue = 0;
		// Armor tokens are split on ':' only.
		string[] strArr = _value.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries);

		for (var idx = 0; idx < strArr.Length; idx++)
		{
			var rlEnum = (EWCGDefenseType)Enum.Parse(typeof(EWCGDefenseType), strArr[idx], true);
			_g_iRValue |= 1 << (int)rlEnum;
		}

		return _g_iRValue;
	}

	/// <summary>
	///     周几
	/// </summary>
	/// <param name="_value"></param>
	/// <returns></returns>
	public static int readDayOfWeekBitValue(string _value)
	{
		if (string.IsNullOrEmpty(_value))
		{
			return 0;
		}

		var value = 0;
		string[] strArr = _value.Split(new[] { '$', ';' }, StringSplitOptions.RemoveEmptyEntries);

		for (var idx = 0; idx < strArr.Length; idx++)
		{
			// DayOfWeek runs from Sunday=0 to Saturday=6, so "Monday$Friday" gives 2 | 32 = 34.
			var enumDayOfWeek = (DayOfWeek)Enum.Parse(typeof(DayOfWeek), strArr[idx], true);
			value |= 1 << (int)enumDayOfWeek;
		}

		return value;
	}

	/// <summary>
	///     质量
	/// </summary>
	public static int readQualityBitValue(string _value)
	{
		if (string.IsNullOrEmpty(_value))
		{
			return 0;
		}

		var value = 0;
		string[] strArr = _value.Split(new[] { '$', ';' }, StringSplitOptions.RemoveEmptyEntries);

		for (var i = 0; i < strArr.Length; ++i)
		{
			var rlType = (EWCGQuality)Enum.Parse(typeof(EWCGQuality), strArr[i], true);
			value |= 1 << (int)rlType;
		}

		return value;
	}

	/// <summary>
	///     Window类型
	/// </summary>
	public static long readWndTypeBitValue(string _value)
	{
		if (string.IsNullOrEmpty(_value))
		{
			return 0;
		}

		long value = 0;
		string[] strArr = _value.Split(new[] { '$', ';' }, StringSplitOptions.RemoveEmptyEntries);

		for (var i = 0; i < strArr.Length; ++i)
		{
			var rlType = (EWCGWndType)Enum.Parse(typeof(EWCGWndType), strArr[i], true);
			// Using a long and 1L allows window enum values up to 63.
			value |= 1L << (int)rlType;
		}

		return value;
	}

	/// <summary>
	///     角色类型转换
	/// </summary>
	public static int readActorTypeValue(string _value)
	{
		if (string.IsNullOrEmpty(_value))
		{
			return 0;
		}

		var value = 0;
		string[] strArr = _value.Split(new[] { '$', ';' }, StringSplitOptions.RemoveEmptyEntries);

		for (var idx = 0; idx < strArr.Length; idx++)
		{
			var rlEnum = (EWCGActorType)Enum.Parse(typeof(EWCGActorType), strArr[idx], true);
			value |= 1 << (int)rlEnum;
		}

		return value;
	}
}
