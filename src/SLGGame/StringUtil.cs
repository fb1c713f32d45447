/*
 * Formats numbers and text for display and looks up frame and skill text from game tables.
 * Concatenation for every method here runs through StringBuild and its one shared StringBuilder.
 * The unit methods divide a count into B, M or K tiers. The int and long UintConversion overloads
 * and UintConversionWithoutK then trim the scaled value through DecimalPoint, while
 * UintConversionReal prints its float as is. The frame getters map a hero quality to a
 * GeneralTable entry, falling back to the white frame.
 */
using System.Collections.Generic;
using SLGGame.RefData;
using System.Text;

namespace SLGGame
{
	public static class StringUtil
	{
		/// <summary>
		/// One buffer shared by every StringBuild call, so each call's result has to be turned into
		/// a string before the next call clears it.
		/// </summary>
		static StringBuilder sb = new StringBuilder();

		#region String_Build

		/// <summary>
		/// 对C#字符串的二次封装：本接口支持自动识别内部元素类型，快速拼接字符串并输出
		/// </summary>
		/// <param name="_inPut">拼接要素的参数列表</param>
		/// <returns>拼接好的字符串</returns>
		public static string StringBuild(params object[] _inPut)
		{
			// Clears whatever the previous call left. Nested calls such as
			// StringBuild(DecimalPoint(x), "K") still work, because the inner call returns its
			// string before the outer call starts.
			sb.Remove(0, sb.Length);
			for (int i = 0; i < _inPut.Length; i++)
			{
				// Each element goes through Append(object), so a null element adds nothing, and
				// numbers print in the current culture's format.
				sb.Append(_inPut[i]);
			}
			return sb.ToString();
		}
		#endregion

		#region CalculateStringByteLength

		/// <summary>
		/// 计算字符串字节长度
		/// </summary>
		/// <returns>字符串字节长度</returns>
		/// <param name="_str">字符串</param>
		public static int CalculateStringByteLength(string _str)
		{
			// Counts UTF-8 bytes rather than characters, so "abc" gives 3. A null string throws
			// from GetBytes.
			int _strLen;
			//UTF-8编码计算，一个中文三个字节，一个数字一个字节
			_strLen = Encoding.UTF8.GetBytes(_str).Length;
			return _strLen;
		}
		#endregion

		#region UintConversion

		/// <summary>
		/// 统一单位黑科技接口
		/// </summary>
		/// <param name="_count">传入整数</param>
		/// <returns>传出统一单位后的字符串</returns>
		public static string UintConversionReal(long _count)
		{
			//存储_count的浮点数
			float _countF = _count;
			//存储_count统一单位之后的字符串
			string _nuit = string.Empty;
			//先把浮点理的数据都赋值为0
			float _endValue = 0;
			//如果浮点类型数据大于等于10亿
			if (_count >= 1000000000)
			{
				//转换统一单位
				_endValue = _countF / 1000000000;
				// The float is appended unrounded. For example, 2500000 divides to 2.5, giving
				// "2.5M". Negative counts fail every threshold and fall through to the plain
				// branch.
				_nuit = StringUtil.StringBuild(_endValue, "B");
			}
			//如果浮点类型数据大于等于100万
			else if (_count >= 1000000)
			{
				//转换统一单位
				_endValue = _countF / 1000000;
				_nuit = StringUtil.StringBuild(_endValue, "M");
			}
			//如果浮点类型数据大与等于1000
			else if (_count >= 1000)
			{
				//转换统一单位
				_endValue = _countF / 1000;
				_nuit = StringUtil.StringBuild(_endValue, "K");
			}
			else
			{
				// Below 1000 the value prints whole: 999 gives "999", and -5000 gives "-5000".
				_nuit = _countF.ToString();
			}
			return _nuit;
		}

		/// <summary>
		/// Same tiers as UintConversionReal, but uses double and trims the digits through
		/// DecimalPoint. For example, 1234 becomes 1.234 and then "1.23K", while 999999 becomes
		/// 999.999 and then "999K" because the integer part is truncated.
		/// </summary>
		public static string UintConversion(int _count)
		{
			//存储_count的浮点数
			double _countF = _count;
			//存储_count统一单位之后的字符串
			string _nuit = string.Empty;
			//先把浮点理的数据都赋值为0
			double _endValue = 0;
			//如果浮点类型数据大于等于10亿
			if (_count >= 1000000000)
			{
				//转换统一单位
				_endValue = _countF / 1000000000;
				// The tier is chosen before rounding, so 1999 scales to 1.999 and prints as
				// "2.00K" rather than moving up to the next unit.
				_nuit = StringUtil.StringBuild(DecimalPoint(_endValue), "B");
			}
			//如果浮点类型数据大于等于100万
			else if (_count >= 1000000)
			{
				//转换统一单位
				_endValue = _countF / 1000000;
				_nuit = StringUtil.StringBuild(DecimalPoint(_endValue), "M");
			}
			//如果浮点类型数据大与等于1000
			else if (_count >= 1000)
			{
				//转换统一单位
				_endValue = _countF / 1000;
				_nuit = StringUtil.StringBuild(DecimalPoint(_endValue), "K");
			}
			else
			{
				// Counts below 1000, including all negative ones, print unscaled.
				_nuit = _countF.ToString();
			}
			return _nuit;
		}
		
		/// <summary>
		/// Identical steps to the int overload, so the long range reaches values above the int
		/// maximum. For example, 25500000000 gives 25.5 and then "25.5B".
		/// </summary>
		public static string UintConversion(long _count)
		{
			//存储_count的浮点数
			double _countF = _count;
			//存储_count统一单位之后的字符串
			string _nuit = string.Empty;
			//先把浮点理的数据都赋值为0
			double _endValue = 0;
			//如果浮点类型数据大于等于10亿
			if (_count >= 1000000000)
			{
				//转换统一单位
				_endValue = _countF / 1000000000;
				_nuit = StringUtil.StringBuild(DecimalPoint(_endValue), "B");
			}
			//如果浮点类型数据大于等于100万
			else if (_count >= 1000000)
			{
				//转换统一单位
				_endValue = _countF / 1000000;
				_nuit = StringUtil.StringBuild(DecimalPoint(_endValue), "M");
			}
			//如果浮点类型数据大与等于1000
			else if (_count >= 1000)
			{
				//转换统一单位
				_endValue = _countF / 1000;
				_nuit = StringUtil.StringBuild(DecimalPoint(_endValue), "K");
			}
			else
			{
				_nuit = _countF.ToString();
			}
			return _nuit;
		}

		

		/// <summary>
		/// 魔法数字表示
		/// </summary>
		/// <param name="_count">Count.</param>
		public static string UintConversionWithoutK(int _count)
		{
			//存储_count的浮点数
			double _countF = _count;
			//存储_count统一单位之后的字符串
			string _nuit = string.Empty;
			//先把浮点理的数据都赋值为0
			double _endValue = 0;
			//如果浮点类型数据大于等于10亿
			if (_count >= 1000000000)
			{
				//转换统一单位
				_endValue = _countF / 1000000000;
				_nuit = StringUtil.StringBuild(DecimalPoint(_endValue), "B");
			}
			//如果浮点类型数据大于等于100万
			else if (_count >= 1000000)
			{
				//转换统一单位
				_endValue = _countF / 1000000;
				_nuit = StringUtil.StringBuild(DecimalPoint(_endValue), "M");
			}
			else
			{
				// With no K tier, anything below one million prints whole: 25000 stays "25000",
				// while 2500000 becomes "2.50M".
				_nuit = _countF.ToString();
			}
			return _nuit;
		}

		/// <summary>
		/// 浮点数小数点后面的只显示两位
		/// </summary>
		/// <param name="_vale">仅显示两位的浮点数</param>
		/// <returns>The point.</returns>
		private static string DecimalPoint(double _vale)
		{
			//如果传递过来的浮点数是大于等于100的话，直接取整数部分
			if (_vale >= 100)
			{
				// Values of 100 or more keep only the truncated integer part: 250 gives "250" and
				// 999.999 gives "999".
				int _v = (int)_vale;
				return StringUtil.StringBuild(_v);
			}
			//如果传递过来的浮点数是大于等于10的话，取小数点后面的一位
			if (_vale >= 10)
			{
				// Values from 10 up to under 100 keep one truncated decimal. For example, 19.99
				// times 10 is 199.9, truncated to 199 and divided back to 19.9.
				float _v = (int)(_vale * 10) / 10f;
				return StringUtil.StringBuild(_v);
			}
			// Values below 10 round to two decimals in the current culture's format, so 1.234
			// gives "1.23" and 1.999 gives "2.00".
			return _vale.ToString("f2");
		}

		#endregion

		/// <summary>
		////获得技能描述
		/// </summary>
		/// <param name="_skillID">技能ID</param>
		/// <returns>技能描述</returns>
		public static string GetSkillLevelDescribe(int _skillID)
		{
			// Looks up the skill level row by the given id and turns each description argument
			// into a string, in order.
			SkillLevel _SL = SkillLevelTable.SkillLevelsByKey(_skillID);
			string[] _text = new string[_SL.DescArgsLength];
			for (int i = 0; i < _SL.DescArgsLength; i++)
			{
				_text[i] = _SL.DescArgs(i).ToString();
			}
			// The string array passes as the params object array, so argument i fills placeholder
			// {i} in the localized template. A template with more placeholders than arguments
			// makes string.Format throw a FormatException.
			return string.Format(SLGLanguageSqlite.instance.GetLanguage(_SL.Desc), _text);
		}

		/// <summary>
		/// 获取武将边框
		/// </summary>
		/// <returns>武将边框</returns>
		/// <param name="_quality">Quality.</param>
		public static StructGuildFlag GetHeroFrameTexture(EnumHeroQuality _quality)
		{
			// Each named quality maps to its own hero frame entry. Any other value, including an
			// undeclared one, falls through to the white frame.
			switch (_quality)
			{
				case EnumHeroQuality.blue:
					return GeneralTable.Instance.HeroFrameBlue.Value;
				case EnumHeroQuality.gold:
					return GeneralTable.Instance.HeroFrameGold.Value;
				case EnumHeroQuality.green:
					return GeneralTable.Instance.HeroFrameGreen.Value;
				case EnumHeroQuality.orange:
					return GeneralTable.Instance.HeroFrameOrange.Value;
				case EnumHeroQuality.purple:
					return GeneralTable.Instance.HeroFramePurple.Value;
				case EnumHeroQuality.red:
					return GeneralTable.Instance.HeroFrameRed.Value;
			}
			return GeneralTable.Instance.HeroFrameWhite.Value;
		}

		/// <summary>
		/// Same mapping as the hero version, but it reads the item frame entries, again defaulting
		/// to white.
		/// </summary>
		public static StructGuildFlag GetArmyFrameTexture(EnumHeroQuality _quality)
		{
			switch (_quality)
			{
				case EnumHeroQuality.blue:
					return GeneralTable.Instance.ItemFrameBlue.Value;
				case EnumHeroQuality.gold:
					return GeneralTable.Instance.ItemFrameGold.Value;
				case EnumHeroQuality.green:
					return GeneralTable.Instance.ItemFrameGreen.Value;
				case EnumHeroQuality.orange:
					return GeneralTable.Instance.ItemFrameOrange.Value;
				case EnumHeroQuality.purple:
					return GeneralTable.Instance.ItemFramePurple.Value;
				case EnumHeroQuality.red:
					return GeneralTable.Instance.ItemFrameRed.Value;
			}
			return GeneralTable.Instance.ItemFrameWhite.Value;
		}

		public static string GetGeneralEnoughStr(int _ownCount, int _needCount)
		{
			// Only the owned count is colored: red when it is below the need, green when it equals
			// or exceeds it. For example, 3 owned of 5 needed gives the red start, "3", the color
			// end, then "/5".
			return StringBuild(_ownCount < _needCount ? DmConstant.DmColorStringRed : DmConstant.DmColorStringGreen, _ownCount, DmConstant.DmColorEnd, "/" , _needCount);
		}
	}
}
