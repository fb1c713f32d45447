namespace SLGGame.RefData
{
	/// <summary>
	/// Implicit numbering from NONE = 0 up to BACKROW = 5.
	/// </summary>
	public enum EnumRangeType : sbyte
	{
		//RangeType_enum
		NONE, //none
		SINGLE, //single
		CIRCLE, //circle
		ALL, //all,全体
		FRONTROW, //前排
		BACKROW, //后排
	}
}
