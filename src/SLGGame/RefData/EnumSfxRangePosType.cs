namespace SLGGame.RefData
{
	/// <summary>
	/// Implicit numbering: NONE 0, Target 1, Pos 2.
	/// </summary>
	public enum EnumSfxRangePosType : sbyte
	{
		//SfxRangePosType_RangeType
		NONE, //none
		Target, //目标点，对于ALL型表示本方位置或目标位置，对于circle型表示目标位置
		Pos, //坐标
	}
}
