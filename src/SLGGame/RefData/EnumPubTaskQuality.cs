namespace SLGGame.RefData
{
	/// <summary>
	/// Starts at green (1) like EnumHeroQuality, but has no gold tier.
	/// </summary>
	public enum EnumPubTaskQuality : sbyte
	{
		//PubTaskQuality
		None = 0,//
		green = 1,//绿
		blue = 2,//蓝
		purple = 3,//紫
		orange = 4,//橙
		red = 5,//红
	}
}
