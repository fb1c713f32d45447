namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0; map object codes are 1 to 6.
	/// </summary>
	public enum EnumMapObjectElement : sbyte
	{
		//MapObjectElement_enum
		None = 0,//无
		City = 1,//城堡
		Farmland = 2,//农田
		Sawmill = 3,//伐木场
		Quarry = 4,//采石场
		Smelters = 5,//冶炼
		GoldMine = 6,//金矿
	}
}
