namespace SLGGame.RefData
{
	/// <summary>
	/// Shop codes here differ from EnumShopType, where Arena is 3 and not 4.
	/// </summary>
	public enum EnumProduceType : sbyte
	{
		//ProduceType_enum
		None = 0,//
		HeroShop = 1,//英雄商店
		GuildShop = 2,//公会商店
		MerchantMan = 3,//商人
		Arena = 4,//竞技场
		WorldMap = 5,//世界地图奖励道具表
		Summon = 6,//招幕池
		Diamond = 7,//钻石商店
		NormalLevel = 8,//普通关卡关卡宝箱产出
		EliteLevel = 9,//精英关卡关卡宝箱产出
		/// <summary>
		/// RecentlyNormalLevel only covers normal levels that are already cleared.
		/// </summary>
		RecentlyNormalLevel = 10,//已攻破的普通关卡关卡宝箱产出
		WorldMapSearch = 11,//搜索战场
		RecycleBin = 12,//废墟
		Guildplay = 13,//公会活动
		SpaceTimeActivity = 14,//奇点能量
	}
}
