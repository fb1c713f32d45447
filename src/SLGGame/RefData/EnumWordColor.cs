/*
 * Text colour ids stored as sbyte, so every value must fit in -128 to 127.
 */
namespace SLGGame.RefData
{
	/// <summary>
	/// Text colour ids, the keys of WordColorDoc rows (WordColorDocsByKey(20) is TxtDarkNum).
	/// </summary>
	public enum EnumWordColor : sbyte
	{
		/// <summary>
		/// None is 0, the value an unassigned EnumWordColor field holds in C#.
		/// </summary>
		None = 0,
		QualityWhite = 1,
		QualityGreen = 2,
		QualityBlue = 3,
		QualityPurple = 4,
		QualityOrange = 5,
		QualityRed = 6,
		QualityYellow = 7,
		/// <summary>
		/// Each dark text colour sits 11 above its bright counterpart: TxtBrightNum is 9 and
		/// TxtDarkNum is 20.
		/// </summary>
		TxtBrightWorld = 8,
		TxtBrightNum = 9,
		TxtBrightWhite = 10,
		TxtBrightBlack = 11,
		TxtBrightGray = 12,
		TxtBrightGreen = 13,
		TxtBrightBlue = 14,
		TxtBrightPurple = 15,
		TxtBrightOrange = 16,
		TxtBrightRed = 17,
		TxtBrightYellow = 18,
		TxtDarkWorld = 19,
		TxtDarkNum = 20,
		TxtDarkWhite = 21,
		TxtDarkBlack = 22,
		TxtDarkGray = 23,
		TxtDarkGreen = 24,
		TxtDarkBlue = 25,
		TxtDarkPurple = 26,
		TxtDarkOrange = 27,
		TxtDarkRed = 28,
		TxtDarkYellow = 29,
	}
}
