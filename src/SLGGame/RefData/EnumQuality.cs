namespace SLGGame.RefData
{
	/// <summary>
	/// Starts at white (1), so green here is 2 while green is 1 in EnumHeroQuality.
	/// </summary>
	public enum EnumQuality : sbyte
	{
		//Quality_type
		None = 0,//
		white = 1,//白
		green = 2,//绿
		blue = 3,//蓝
		purple = 4,//紫
		orange = 5,//橙
		red = 6,//红
		gold = 7,//金
	}
}
