namespace SLGGame.RefData
{
	/// <summary>
	/// Function codes are separate from EnumBuildingType: Castle is 10 here but 1 there, so never
	/// cast between them.
	/// </summary>
	public enum EnumFunctionType : sbyte
	{
		//FunctionType_type
		None = 0,//
		HeroShop = 1,//英雄商店
		GuildShop = 2,//工会商店
		MerchantMan = 3,//商路
		WorldMap = 4,//世界地图
		Summon = 5,//召唤
		NormalLevel = 6,//普通关卡
		EliteLevel = 7,//精英关卡
		/// <summary>
		/// Froge keeps the sheet spelling; renaming the member is fine but the number 8 must stay.
		/// </summary>
		Froge = 8,//锻造
		RecycleBin = 9,//废墟
		Castle = 10,//城堡
		CityWall = 11,//城墙
		Warehouse = 12,//仓储
		GoldMine = 13,//金矿
		Sawmill = 14,//木材
		Quarry = 15,//石矿
		Smelt = 16,//铁矿
		Farm = 17,//粮食
		Institute = 18,//学院
		Barracks = 19,//兵营
		Hospital = 20,//医院
		Ordnance = 21,//军械
		Mintage = 22,//铸币厂
		PetSchool = 23,//宠物学校
		Altar = 24,//祭炼场
		Arena = 25,//竞技场
		Diamond = 26,//钻石商店
		Guild = 27,//工会
		WorldMapSearch = 28,//搜索
		Activity = 29,//活动
		Market = 30,//市场
		MerchantShip = 31,//商队
		InsightEye = 32,//洞察之眼
		MagicBarracks = 33,//魔法兵营
		BuildingShop = 34,//建筑商店
		Dungeon = 35,//副本
		Hero = 36,//英雄
		GuideTask = 37,//引导任务
		Backpack = 38,//背包
		Team = 39,//部队
		Task = 40,//任务
		/// <summary>
		/// OverView is still tied to code 41 in the data; keep the number even if the label
		/// changes.
		/// </summary>
		OverView = 41,//待定进阶
		SignVipExp = 42,//累计签到
		Rank = 43,//排行榜
		SignIn = 44,//签到
		Manual = 45,//帮助
		Other = 46,//新功能预告
		Mail = 47,//邮件
		QuickBuilding = 48,//快速建筑
		TimeReward = 49,//在线奖励
		BuffShop = 50,//特权商店
		Mystery = 51,//神秘商店
		/// <summary>
		/// Codes 52 to 61 are merit and festival activities; they sit in one block but nothing
		/// enforces that.
		/// </summary>
		ActivityInfernal = 52,//深渊换修罗(军功活动)
		ActivitySingle = 53,//开服之始(军功活动)
		ActivityHunt = 54,//猎杀地狱怪(军功活动)
		ActivityResource = 55,//延迟采集(军功活动)
		ActivityVisit = 56,//探访(军功活动)
		ActivityPubTask = 57,//神界检验(军功活动)
		ActivityMerit = 58,//军功挑战赛
		ActivityAltar = 59,//祭炼活动
		ActivityFestivalExchange = 60,//节日兑换
		ActivityFestivalShop = 61,//节日商店
		SpecialActivity = 62,//限时活动
		ActivityCityOccupy = 63,//据点战
		/// <summary>
		/// Highest sheet code is 64 (HeroList, 65, has no row); the sbyte backing type caps any new code at 127.
		/// </summary>
		RoadTodConquest = 64,//实力攀升
		HeroList = 65,//英雄图鉴 (number guessed: no table row names it)
	}
}
