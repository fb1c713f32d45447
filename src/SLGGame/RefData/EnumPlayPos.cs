namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0; FOOT, CENTER and HEAD are 1 to 3.
	/// </summary>
	public enum EnumPlayPos : sbyte
	{
		//PlayPos_type
		None = 0,//
		FOOT = 1,//脚底
		CENTER = 2,//中心
		HEAD = 3,//头顶
	}
}
