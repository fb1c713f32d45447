namespace SLGGame.RefData
{
	/// <summary>
	/// Hero quality starts at green (1); EnumQuality starts at white (1), so the same colour has
	/// different numbers.
	/// </summary>
	public enum EnumHeroQuality : sbyte
	{
		//HeroQuality_type
		None = 0,//
		green = 1,//绿
		blue = 2,//蓝
		purple = 3,//紫
		orange = 4,//橙
		red = 5,//红
		gold = 6,//金
	}
}
