namespace SLGGame.RefData
{
	/// <summary>
	/// Terrain codes 6 to 9 are edge variants of codes 2 to 5 in the same order.
	/// </summary>
	public enum EnumMapElement : sbyte
	{
		//MapElement_enum
		None = 0,//
		GrassLand = 1,//草地
		Water = 2,//水面
		Desert = 3,//沙漠
		Lava = 4,//熔岩
		Snowfield = 5,//雪地
		WaterSide = 6,//水岸
		DesertSide = 7,//沙漠边缘
		LavaSide = 8,//熔岩边缘
		SnowSide = 9,//雪岸
	}
}
