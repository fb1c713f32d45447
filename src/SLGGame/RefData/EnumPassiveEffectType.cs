namespace SLGGame.RefData
{
	/// <summary>
	/// This enum has no sbyte backing type, so it defaults to int; its codes reach 152, which is
	/// above the sbyte maximum of 127.
	/// </summary>
	public enum EnumPassiveEffectType
	{
        //PassiveEffectType_enum
		None = 0,//
		/// <summary>
		/// The five-digit numbers in the labels are sheet entry ids, not the enum values; the enum
		/// value is the number after the equals sign.
		/// </summary>
		SoldierWeight = 1,//附加：30001, 士兵负重+{value}%
		HuntSkillDmgBounus = 2,//附加：30002, 对狩猎目标造成的技能伤害增加{value}%
		HuntSoldierHp = 3,//附加：30003, 狩猎目标的士兵生命减少{value}%
		HuntNormalAtkDmgBounus = 4,//附加：30004, 对狩猎目标造成的伤害增加{value}%
		HeroPhyAtk = 5,//附加：30005, 获得的英雄物攻加成{value}%
		HeroPhyDef = 6,//附加：30006, 获得的英雄物防加成{value}%
		HeroMagAtk = 7,//附加：30007, 获得的英雄魔攻加成{value}%
		HeroMagDef = 8,//附加：30008, 获得的英雄魔防加成{value}%
		/// <summary>
		/// From here up to 56 the labels carry ids starting with 31, for combat effects.
		/// </summary>
		Troops = 9,//附加：31001, 同时上阵的士兵数量+{value}
		CritValue = 10,//附加：31002, 暴击值+{value}%
		CritResistValue = 11,//附加：31003, 暴击抵抗值+{value}%
		PercisionValue = 12,//附加：31004, 命中值+{value}%
		DodgeValue = 13,//附加：31005, 闪避值+{value}%
		Strength = 14,//附加：31006, 武力+{value}
		Physique = 15,//附加：31007, 体魄+{value}
		Intellect = 16,//附加：31008, 智谋+{value}
		DwarfSoldierPhyAtk = 17,//附加：31009, 战士物攻+{value}
		WingSoldierMagAtk = 18,//附加：31010, 天羽魔攻+{value}
		RaiderSoldierPhyAtk = 19,//附加：31011, 勇士物攻+{value}
		WitchSoldierMagAtk = 20,//附加：31012, 巫师魔攻+{value}
		ArcherSoldierPhyAtk = 21,//附加：31013, 弓手物攻+{value}
		DwarfSoldierPhyDef = 22,//附加：31014, 战士物防+{value}
		WingSoldierMagDef = 23,//附加：31015, 天羽魔防+{value}
		RaiderSoldierPhyDef = 24,//附加：31016, 勇士物防+{value}
		WitchSoldierMagDef = 25,//附加：31017, 巫师魔防+{value}
		ArcherSoldierPhyDef = 26,//附加：31018, 弓手物防+{value}
		DwarfSoldierMagDef = 27,//附加：31019, 战士魔防+{value}
		WingSoldierPhyDef = 28,//附加：31020, 天羽物防+{value}
		RaiderSoldierMagDef = 29,//附加：31021, 勇士魔防+{value}
		WitchSoldierPhyDef = 30,//附加：31022, 巫师物防+{value}
		ArcherSoldierMagDef = 31,//附加：31023, 弓手魔防+{value}
		DwarfSoldierHp = 32,//附加：31024, 战士生命+{value}
		WingSoldierHp = 33,//附加：31025, 天羽生命+{value}
		RaiderSoldierHp = 34,//附加：31026, 勇士生命+{value}
		WitchSoldierHp = 35,//附加：31027, 巫师生命+{value}
		ArcherSoldierHp = 36,//附加：31028, 弓手生命+{value}
		SoldierPhyAtk = 37,//附加：31029, 士兵物攻+{value}
		SoldierMagAtk = 38,//附加：31030, 士兵魔攻+{value}
		SoldierPhyDef = 39,//附加：31031, 士兵物防+{value}
		SoldierMagDef = 40,//附加：31032, 士兵魔防+{value}
		SoldierHp = 41,//附加：31033, 士兵生命+{value}
		/// <summary>
		/// Codes 42 to 54 lower the enemy's stats by {value} percent instead of raising one's own.
		/// </summary>
		EnemyHeroPhyAtk = 42,//附加：31034, 降低敌方上阵英雄物攻{value}%
		EnemyHeroPhyDef = 43,//附加：31035, 降低敌方上阵英雄物防{value}%
		EnemyHeroMagAtk = 44,//附加：31036, 降低敌方上阵英雄魔攻{value}%
		EnemyHeroMagDef = 45,//附加：31037, 降低敌方上阵英雄魔防{value}%
		EnemyCritValue = 46,//附加：31038, 降低敌方暴击值{value}%
		EnemyCritResistValue = 47,//附加：31039, 降低敌方暴击抵抗值{value}%
		EnemyPercisionValue = 48,//附加：31040, 降低敌方命中值{value}%
		EnemyDodgeValue = 49,//附加：31041, 降低敌方闪避值{value}%
		EnemySoldierPhyAtk = 50,//附加：31042, 降低敌方士兵物攻{value}%
		EnemySoldierMagAtk = 51,//附加：31043, 降低敌方士兵魔攻{value}%
		EnemySoldierPhyDef = 52,//附加：31044, 降低敌方士兵物防{value}%
		EnemySoldierMagDef = 53,//附加：31045, 降低敌方士兵魔防{value}%
		EnemySoldierHp = 54,//附加：31046, 降低敌方士兵生命{value}%
		FinalDmgBounus = 55,//附加：31047, 对敌人造成的伤害+{value}%
		FinalDmgReduction = 56,//附加：31048, 承受伤害+{value}%
		/// <summary>
		/// Codes 57 to 81 carry ids starting with 32, for city and economy effects.
		/// </summary>
		GoldCapc = 57,//附加：32001, 黄金产量上限+{value}
		WoodCapc = 58,//附加：32002, 木材产量上限+{value}
		StoneCapc = 59,//附加：32003, 石矿产量上限+{value}
		GrainCapc = 60,//附加：32004, 粮田产量上限+{value}
		IronCapc = 61,//附加：32005, 铁矿产量上限+{value}
		GoldProSpeed = 62,//附加：32006, 黄金生产速率+{value}%
		WoodProSpeed = 63,//附加：32007, 木材生产速率+{value}%
		StoneProSpeed = 64,//附加：32008, 石料生产速率+{value}%
		GrainProSpeed = 65,//附加：32009, 粮食生产速率+{value}%
		IronProSpeed = 66,//附加：32010, 铁矿生产速率+{value}%
		SoldierCapc = 67,//附加：32011, 可招募士兵数量上限+{value}
		SoldierProLimt = 68,//附加：32012, 招募队列-{value}%
		SoldierProSpeed = 69,//附加：32013, 兵营招募速度+{value}%
		SoldierHealCapc = 70,//附加：32014, 医院治愈队列+{value}
		SoldierHealLimt = 71,//附加：32015, 医院治愈队列所需时间-{value}%
		SoldierHealSpeed = 72,//附加：32016, 医院治愈速度+{value}%
		SoldierCost = 73,//附加：32017, 招募士兵消耗-{value}%
		WarehousePro = 74,//附加：32018, 额外提供资源+{value}
		WarehouseCapc = 75,//附加：32019, 资源储存量增加{value}%
		WallDur = 76,//附加：32020, 城墙耐久+{value}
		ReWallDur = 77,//附加：32021, 城墙耐久恢复速度+{value}%
		ReCrystal = 78,//附加：32022, 城防水晶恢复速度+{value}
		CostCrystal = 79,//附加：32023, 远程直击伤害消耗城防水晶+{value}%
		SoldierUnlock = 80,//附加：32024, 解锁士兵
		SoldierLevel = 81,//附加：32025, 解锁高等级士兵
		/// <summary>
		/// Codes 82 to 90 carry ids starting with 33; 33004 is skipped, so ids and enum values do
		/// not step together.
		/// </summary>
		BulidSpeed = 82,//附加：33001, 所有建筑建造速度+{value}%
		ResearchSpeed = 83,//附加：33002, 所有科技研究速度+{value}%
		CollectSpeed = 84,//附加：33003, 资源采集速度+{value}%
		AppSpeed = 85,//附加：33005, 军械研究速度+{value}%
		ProsperitySpeed = 86,//附加：33006, 铸币厂打造铸币速度+{value}%
		AstrologySpeed = 87,//附加：33007, 凌天塔发展天文仪研究速度+{value}%
		WallSkill = 88,//附加：33008, 守城使用技能
		DefendHurtPer = 89,//附加：33009, 迁城后，每次受到的伤害翻倍
		Protection = 90,//附加：33010, 迁城迁城后的保护时间--小时
		/// <summary>
		/// From here the label's first field is the key name, and for 92 and 93 it repeats
		/// MarchSpdAllBonusPer instead of the member's own name.
		/// </summary>
		MarchSpdAllBonusPer = 91,//MarchSpdAllBonusPer, y, 加成队伍行军时间缩短
		WarFever = 92,//MarchSpdAllBonusPer, Y, 征伐狂热
		ArtifactSpeed = 93,//MarchSpdAllBonusPer, Y, 宝石神殿研究速度
		/// <summary>
		/// Codes 95 and 96 also list HuntTokenRecover as the key name; go by the member name and
		/// number.
		/// </summary>
		HuntTokenRecover = 94,//HuntTokenRecover, Y, 狩猎令
		WarTokenRecover = 95,//HuntTokenRecover, Y, 军团令
		EnergyRecover = 96,//HuntTokenRecover, Y, 体力
		HuntHurtPer = 97,//HuntHurtPer, y, 狩猎时伤害倍数
		TreasureStuffPer = 98,//TreasureStuffPer, y,
		/// <summary>
		/// Codes 99 to 103 have no label, so the data alone says what they hold.
		/// </summary>
		MasterSkillPoint = 99,//
		MasterMilitaryPoint = 100,//
		HuntTokenLimit = 101,//
		WarTokenLimit = 102,//
		EnergyLimit = 103,//
		/// <summary>
		/// Codes 104 to 123 reuse the 31009 to 31028 ids of codes 17 to 36; the number after the
		/// equals sign tells them apart.
		/// </summary>
		EnemyDwarfSoldierPhyAtk = 104,//附加：31009, 战士物攻+{value}
		EnemyWingSoldierMagAtk = 105,//附加：31010, 天羽魔攻+{value}
		EnemyRaiderSoldierPhyAtk = 106,//附加：31011, 勇士物攻+{value}
		EnemyWitchSoldierMagAtk = 107,//附加：31012, 巫师魔攻+{value}
		EnemyArcherSoldierPhyAtk = 108,//附加：31013, 弓手物攻+{value}
		EnemyDwarfSoldierPhyDef = 109,//附加：31014, 战士物防+{value}
		EnemyWingSoldierMagDef = 110,//附加：31015, 天羽魔防+{value}
		EnemyRaiderSoldierPhyDef = 111,//附加：31016, 勇士物防+{value}
		EnemyWitchSoldierMagDef = 112,//附加：31017, 巫师魔防+{value}
		EnemyArcherSoldierPhyDef = 113,//附加：31018, 弓手物防+{value}
		EnemyDwarfSoldierMagDef = 114,//附加：31019, 战士魔防+{value}
		EnemyWingSoldierPhyDef = 115,//附加：31020, 天羽物防+{value}
		EnemyRaiderSoldierMagDef = 116,//附加：31021, 勇士魔防+{value}
		EnemyWitchSoldierPhyDef = 117,//附加：31022, 巫师物防+{value}
		EnemyArcherSoldierMagDef = 118,//附加：31023, 弓手魔防+{value}
		EnemyDwarfSoldierHp = 119,//附加：31024, 战士生命+{value}
		EnemyWingSoldierHp = 120,//附加：31025, 天羽生命+{value}
		EnemyRaiderSoldierHp = 121,//附加：31026, 勇士生命+{value}
		EnemyWitchSoldierHp = 122,//附加：31027, 巫师生命+{value}
		EnemyArcherSoldierHp = 123,//附加：31028, 弓手生命+{value}
		/// <summary>
		/// Codes 124 to 131 reuse ids 31033 to 31040, which codes 41 to 48 also use.
		/// </summary>
		PhysDmgBounus = 124,//附加：31033, 物理伤害增加
		MagicDmgBounus = 125,//附加：31034, 魔法伤害增加
		NormalAtkDmgBounus = 126,//附加：31035, 普通攻击伤害增加
		SkillDmgBounus = 127,//附加：31036, 技能伤害增加
		PhysDmgReduction = 128,//附加：31037, 物理伤害降低
		MagicDmgReduction = 129,//附加：31038, 魔法伤害降低
		NormalAtkDmgReduction = 130,//附加：31039, 普通攻击伤害降低
		SkillDmgReduction = 131,//附加：31040, 技能伤害降低

		/// <summary>
		/// Codes 132 and up need the int backing type, since they are above 127.
		/// </summary>
		TowerLevel = 132,//32026, 迎恩塔
		/// <summary>
		/// SR and LR costs alternate: odd codes are SR and even codes are LR, tiers 1 to 4.
		/// </summary>
		SRSoldierCost1 = 133,//32025, 解锁高等级消耗减少
		LRSoldierCost1 = 134,//32026, 解锁高等级消耗减少
		SRSoldierCost2 = 135,//32025, 解锁高等级消耗减少
		LRSoldierCost2 = 136,//32026, 解锁高等级消耗减少
		SRSoldierCost3 = 137,//32025, 解锁高等级消耗减少
		LRSoldierCost3 = 138,//32026, 解锁高等级消耗减少
		SRSoldierCost4 = 139,//32025, 解锁高等级消耗减少
		LRSoldierCost4 = 140,//32026, 解锁高等级消耗减少
		/// <summary>
		/// SR and LR stat pairs share one sheet id; only the enum value separates them.
		/// </summary>
		SRSoldierPhyAtk = 141,//附加：31029, 高级士兵物攻+{value}
		SRSoldierMagAtk = 142,//附加：31030, 高级士兵魔攻+{value}
		LRSoldierPhyAtk = 143,//附加：31029, 高级士兵物攻+{value}
		LRSoldierMagAtk = 144,//附加：31030, 高级士兵魔攻+{value}
		SRSoldierPhyDef = 145,//附加：31031, 高级士兵物防+{value}
		LRSoldierPhyDef = 146,//附加：31031, 高级士兵物防+{value}
		SRSoldierMagDef = 147,//附加：31032, 高级士兵魔防+{value}
		LRSoldierMagDef = 148,//附加：31032, 高级士兵魔防+{value}
		SRSoldierHp = 149,//附加：31033, 高级士兵生命+{value}
		LRSoldierHp = 150,//附加：31033, 高级士兵生命+{value}
		VisitReachRate = 151,//附加：探访命中+{value}
		/// <summary>
		/// Charm is 152; RadarProtection after it is the highest code.
		/// </summary>
		Charm = 152,//附加：魅力+{value}
		RadarProtection = 153,//雷达保护：生效时不能使用护盾
	}
}
