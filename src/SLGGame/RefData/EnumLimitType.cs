namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0; limit kinds run 1 to 9.
	/// </summary>
	public enum EnumLimitType : sbyte
	{
		//LimitType_type
		None = 0,//
		Player = 1,//玩家
		Castle = 2,//城堡
		Building = 3,//建筑
		Tutorial = 4,//教程ID
		Chapter = 5,//章节ID
		Power = 6,//力量
		Terrain = 7,//地形
		Activity = 8,//(军功)活动
		SpecialActivity = 9,//限时活动
	}
}
