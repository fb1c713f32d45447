namespace SLGGame.RefData
{
	/// <summary>
	/// Codes 1 to 6 are physical resource items and 7 to 12 the matching resources, so Gold is 2
	/// and Gold_S is 8.
	/// </summary>
	public enum EnumItemType : sbyte
	{
		//ItemType_enum
		None = 0,//
		Diamond = 1,//实体钻石
		Gold = 2,//实体金币
		Wood = 3,//实体木材
		Stone = 4,//实体石料
		Iron = 5,//实体铁矿
		Grain = 6,//实体粮食
		/// <summary>
		/// Each _S code equals its physical counterpart plus 6, e.g. Wood 3 becomes Wood_S 9.
		/// </summary>
		Diamond_S = 7,//钻石
		Gold_S = 8,//金
		Wood_S = 9,//木
		Stone_S = 10,//石
		Iron_S = 11,//铁
		Grain_S = 12,//粮食
		Energy = 13,//体力
		WarToken = 14,//军团令
		SeniorMoveRoll = 15,//高级移城卷
		RandomMoveRoll = 16,//随机移城卷
		ImmigrantRoll = 17,//迁城卷
		ExpStive = 18,//金色兔子经验
		Soldiers = 19,//兵员
		VipExp = 20,//VIP经验
		TeamExp = 21,//账号经验
		MarchSpeedUp = 22,//行军加速
		WoundedSoldiers = 23,//伤兵
		GiftBundle = 24,//礼包
		SpeedUp = 25,//时间加速
		Rune = 26,//符文
		HeroCard = 27,//英雄卡
		HeroCardShard = 28,//英雄卡碎片
		ResBundle = 29,//资源包
		RecoverPotion = 30,//生命恢复药水
		RecallToken = 31,//返城令
		BuffEffect = 32,//buffEffect
		Artifact = 33,//神器
		Equip = 34,//装备
		ArtifactChip = 35,//神器碎片
		EquipChip = 36,//装备碎片
		/// <summary>
		/// Token (37) and HuntToken (40) carry the same sheet label but are distinct codes; use the
		/// one the data holds.
		/// </summary>
		Token = 37,//狩猎令
		RefreshToken = 38,//刷新令
		Feats = 39,//武勋值
		HuntToken = 40,//狩猎令
		RusePoint = 41,//谋略点
		TalentPoint = 42,//天赋点
		Hero = 43,//英雄
		PubRefresh = 44,//公会刷新币
		GuildCurrency = 45,//公会币
		GuildExp = 46,//公会经验
		GuildLiveness = 47,//公会活跃度
		GuildContribution = 48,//公会贡献
		Medal = 49,//勋章
		Altar = 50,//祭炼值
		VisitBuff = 51,//探访加成
		HeroCoin = 52,//英雄币
		FestivalCoin = 53,//节日币
		FestivalPiece = 54,//节日碎片
		/// <summary>
		/// Highest code is 55; new items must take unused numbers below 128.
		/// </summary>
		RevengeToken = 55,//复仇令
	}
}
