namespace SLGGame.RefData
{
	/// <summary>
	/// Codes 1 to 26 come from data sheets; these differ from the EnumFunctionType codes for the
	/// same buildings.
	/// </summary>
	public enum EnumBuildingType : sbyte
	{
		//BuildingType_type
		None = 0,//
		Castle = 1,//城堡
		CityWall = 2,//城墙
		Warehouse = 3,//仓库
		GoldMine = 4,//金矿
		Sawmill = 5,//伐木场
		Quarry = 6,//采石场
		Smelt = 7,//冶炼
		Farm = 8,//农场
		Institute = 9,//研究所
		Barracks = 10,//兵营
		Hospital = 11,//医院
		Ordnance = 12,//军械
		/// <summary>
		/// RecycleBin keeps its name even though the sheet label differs; go by the number.
		/// </summary>
		RecycleBin = 13,//废墟
		Mintage = 14,//铸币
		PetSchool = 15,//宠物学校
		Altar = 16,//祭炼场
		Froge = 17,//锻造
		Arena = 18,//竞技场
		Market = 19,//市场
		MerchantShip = 20,//商队
		Tree = 21,//命运之树
		InsightEye = 22,//洞察之眼
		MagicBarracks = 23,//魔法兵营
		RankingList = 24,//据点战排行榜
		Checkpoint = 25,//关卡
		/// <summary>
		/// Highest code is 26; new buildings must take unused numbers, not reuse old ones.
		/// </summary>
		SignInReward = 26,//签到
	}
}
