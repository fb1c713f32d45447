namespace SLGGame.RefData
{
	/// <summary>
	/// Task codes 1 to 63 are shared with the task sheets; never renumber them.
	/// </summary>
	public enum EnumTaskType : sbyte
	{
		//TaskType_type
		None = 0,//
		PassLevel = 1,//关卡
		SingleBuildingUpgrade = 2,//单个建筑升级
		MultipleBuildingsUpgrade = 3,//多个建筑升级
		OrdnanceStudy = 4,//军械学习
		AstrologyStudy = 5,//天文学习
		HeroGather = 6,//英雄集结
		HeroGatherQuality = 7,//英雄集结品阶
		HeroUpgrade = 8,//英雄升级
		HeroRiseStar = 9,//英雄升星
		HeroRiseStage = 10,//英雄升阶
		ForgeMaster = 11,//锻造大师
		KillAssignWildMonsterTimes = 12,//指定野怪猎杀
		KillWildMonsterTimes = 13,//随机野怪猎杀
		AttackPlayerCity = 14,//攻打玩家城市
		PassLevelTimes = 15,//关卡通关
		ResourceGather = 16,//资源采集
		GatherWildResource = 17,//采集野地资源
		GatherAssignWildResource = 18,//采集指定野地资源
		GatherAssignWildResourceFrequency = 19,//指定野地采集
		GatherCityResource = 20,//采集命运之树周边的资源点
		HeroShopBuy = 21,//忠义堂
		RecruitSoldier = 22,//招募士兵
		CureSoldier = 23,//治疗士兵
		DiamondDraw = 24,//钻石抽奖
		EquipmentQuality = 25,//装备品阶
		TreasureQuality = 26,//神器等阶
		CastleAppointment = 27,//城堡重臣
		ArenaChallenge = 28,//竞技场挑战
		ArenaRanking = 29,//竞技场排名
		JoinLegion = 30,//加入军团
		/// <summary>
		/// Codes 31 to 33 use the PubStar level to choose which guild task counts.
		/// </summary>
		PubTask = 31,//根据PubStar等级完成PubId中的1种任务
		PubTaskFrequency = 32,//根据PubStar等级完成PubId中的1种任务指定次数
		RefreshPubTask = 33,//刷新PubStar的任务
		Legiondonate = 34,//军团捐献
		HelpAccelerate = 35,//帮助军团其他成员加速
		AttackCity = 36,//攻城（打玩家城市）
		EconomicsTalentUp = 37,//生存天赋升级
		StrategyTalentUp = 38,//谋略天赋升级
		MovedCity = 39,//迁城
		PowerfulMax = 40,//实力发展
		EudallordBuff = 41,//领主特权
		StrengthMax = 42,//规模发展
		DevelopmentScience = 43,//发展科技
		HeroLineUp = 44,//英雄上阵
		GarrisonWall = 45,//驻守城墙
		CheckBattlefieldReport = 46,//查看战报
		UseArmisticeItem = 47,//使用防护罩
		KillLevelWildMonsterTimes = 48,//指定等级野怪猎杀
		WearEquipment = 49,//穿戴装备
		ArbitrarilyOrdnanceStudy = 50,//任选军械学习
		EquipmentResonanceLevel = 51,//升级装备共鸣玩法
		ArbitrarilyAstrologyStudy = 52,//任选天文学习
		MosaicRune = 53,//镶嵌符文
		WearAstrology = 54,//穿戴天文
		/// <summary>
		/// UnlockGround (55) matches UnlockGround in EnumRequireType (2) and EnumUnlockType (4)
		/// only by name.
		/// </summary>
		UnlockGround = 55,//通路任务类型
		SpecialBuildingUpgrade = 56,//功能建筑升级
		RecruitAllSoldier = 57,//全部士兵的招募次数
		VisitTimes = 58,//探访次数
		RecruitMagicSoldier = 59,//招募高级士兵
		SweepLevelTimes = 60,//扫荡X关卡X次
		CaptureVillage = 61,//占领X村落
		CaptureTown = 62,//占领X城镇
		/// <summary>
		/// Despite the name, the label says a level X from the data, not a fixed level two.
		/// </summary>
		FortifiedArmsToLevelTwo = 63,//炮台火力点--升到X级
	}
}
