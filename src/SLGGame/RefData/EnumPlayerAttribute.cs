namespace SLGGame.RefData
{
	/// <summary>
	/// Stored as sbyte; the codes reach 96, so only 31 more fit below the cap of 127.
	/// </summary>
	public enum EnumPlayerAttribute : sbyte
	{
		//PlayerAttribute_type
		None = 0,//
		growMagDef = 1,//魔法防御
		/// <summary>
		/// Codes 2 to 6 and 7 to 11 list resources in the order Gold, Grain, Wood, Stone, Iron,
		/// which differs from EnumResourceType.
		/// </summary>
		ResBldProdSpdBonusPer_Gold = 2,//增加黄金建筑的生产速度百分比	参数
		ResBldProdSpdBonusPer_Grain = 3,//增加粮田建筑的生产速度百分比	参数
		ResBldProdSpdBonusPer_Wood = 4,//增加木材建筑的生产速度百分比	参数
		ResBldProdSpdBonusPer_Stone = 5,//增加石矿建筑的生产速度百分比	参数
		ResBldProdSpdBonusPer_Iron = 6,//增加铁矿建筑的生产速度百分比	参数
		ResBldCapBonusPer_Gold = 7,//增加黄金资源建筑的上限百分比	参数
		ResBldCapBonusPer_Grain = 8,//增加粮田资源建筑的上限百分比	参数
		ResBldCapBonusPer_Wood = 9,//增加木材资源建筑的上限百分比	参数
		ResBldCapBonusPer_Stone = 10,//增加石矿资源建筑的上限百分比	参数
		ResBldCapBonusPer_Iron = 11,//增加铁矿资源建筑的上限百分比	参数
		ResCollectionSpd_Gold = 12,//黄金采集速度	参数
		ResCollectionSpd_Grain = 13,//粮田采集速度	参数
		ResCollectionSpd_Wood = 14,//木材采集速度	参数
		ResCollectionSpd_Stone = 15,//石矿采集速度	参数
		ResCollectionSpd_Iron = 16,//铁矿采集速度	参数
		/// <summary>
		/// ResCollectionSpd_All (17) is a separate code, not a sum of codes 12 to 16.
		/// </summary>
		ResCollectionSpd_All = 17,//全部采集速度	参数
		RecruitSpdBonusPer = 18,//兵营召募速度加成	参数
		CureSpdBonusPer = 19,//医院治疗加缩短速度	参数
		BuildSpdBonusPer = 20,//所有建筑建造速度加成	参数
		SciResearchSpdBonusPer = 21,//科技研究速度加成	参数
		PetResearchSpdBonusPer = 22,//宠物研究加缩短速度	参数
		MachResearchSpdBonusPer = 23,//军械研究加缩短速度	参数
		MarchSpdAllBonusPer = 24,//全体行军速度加成	参数
		/// <summary>
		/// Despite the Bonus name, the label says this counts extra uses of the march time cut.
		/// </summary>
		MarchSpdTeamBonusPer = 25,//缩短行军时间计算的额外次数，主界面上手动刷新一次行军时间算一次	参数
		LoadAllBonusPer = 26,//全体英雄的负重增加	参数
		LoadTeamBonusPer = 27,//有上阵英雄的负重增加	参数
		VisitOddsAllBonusPer = 28,//全体英雄探险命中加成	参数
		VisitOddsTeamBonusPer = 29,//有上阵英雄探险命中加成	参数
		CityNum = 30,//迁城的次数	参数
		Protection = 31,//迁城保护罩的时间	参数
		/// <summary>
		/// Codes 32 to 91 form ten blocks of six: classes 1 to 5, then All.
		/// </summary>
		PhyAtkAllBonusPer_1 = 32,//物攻加成-全体英雄,战士	参数
		PhyAtkAllBonusPer_2 = 33,//物攻加成-全体英雄,天羽	参数
		PhyAtkAllBonusPer_3 = 34,//物攻加成-全体英雄,勇士	参数
		PhyAtkAllBonusPer_4 = 35,//物攻加成-全体英雄,巫师	参数
		PhyAtkAllBonusPer_5 = 36,//物攻加成-全体英雄,弓手	参数
		PhyAtkAllBonusPer_All = 37,//物攻加成-全体英雄,全职业	参数
		MagAtkAllBonusPer_1 = 38,//魔攻加成-全体英雄,战士	参数
		MagAtkAllBonusPer_2 = 39,//魔攻加成-全体英雄,天羽	参数
		MagAtkAllBonusPer_3 = 40,//魔攻加成-全体英雄,勇士	参数
		MagAtkAllBonusPer_4 = 41,//魔攻加成-全体英雄,巫师	参数
		MagAtkAllBonusPer_5 = 42,//魔攻加成-全体英雄,弓手	参数
		MagAtkAllBonusPer_All = 43,//魔攻加成-全体英雄,全职业	参数
		PhyDefAllBonusPer_1 = 44,//物防加成-全体英雄,战士	参数
		PhyDefAllBonusPer_2 = 45,//物防加成-全体英雄,天羽	参数
		PhyDefAllBonusPer_3 = 46,//物防加成-全体英雄,勇士	参数
		PhyDefAllBonusPer_4 = 47,//物防加成-全体英雄,巫师	参数
		PhyDefAllBonusPer_5 = 48,//物防加成-全体英雄,弓手	参数
		PhyDefAllBonusPer_All = 49,//物防加成-全体英雄,全职业	参数
		MagDefAllBonusPer_1 = 50,//魔防加成-全体英雄,战士	参数
		MagDefAllBonusPer_2 = 51,//魔防加成-全体英雄,天羽	参数
		MagDefAllBonusPer_3 = 52,//魔防加成-全体英雄,勇士	参数
		MagDefAllBonusPer_4 = 53,//魔防加成-全体英雄,巫师	参数
		MagDefAllBonusPer_5 = 54,//魔防加成-全体英雄,弓手	参数
		MagDefAllBonusPer_All = 55,//魔防加成-全体英雄,全职业	参数
		PhyMaxHpAllBonusPer_1 = 56,//最大生命加成-全体英雄,战士	参数
		PhyMaxHpAllBonusPer_2 = 57,//最大生命加成-全体英雄,天羽	参数
		PhyMaxHpAllBonusPer_3 = 58,//最大生命加成-全体英雄,勇士	参数
		PhyMaxHpAllBonusPer_4 = 59,//最大生命加成-全体英雄,巫师	参数
		PhyMaxHpAllBonusPer_5 = 60,//最大生命加成-全体英雄,弓手	参数
		PhyMaxHpAllBonusPer_All = 61,//最大生命加成-全体英雄,全职业	参数
		/// <summary>
		/// A team code equals the matching all-hero code plus 30, e.g. PhyAtkAll 32 maps to
		/// PhyAtkTeam 62.
		/// </summary>
		PhyAtkTeamBonusPer_1 = 62,//物攻加成-上阵英雄,战士	参数
		PhyAtkTeamBonusPer_2 = 63,//物攻加成-上阵英雄,天羽	参数
		PhyAtkTeamBonusPer_3 = 64,//物攻加成-上阵英雄,勇士	参数
		PhyAtkTeamBonusPer_4 = 65,//物攻加成-上阵英雄,巫师	参数
		PhyAtkTeamBonusPer_5 = 66,//物攻加成-上阵英雄,弓手	参数
		PhyAtkTeamBonusPer_All = 67,//物攻加成-上阵英雄,全职业	参数
		MagAtkTeamBonusPer_1 = 68,//魔攻加成-上阵英雄,战士	参数
		MagAtkTeamBonusPer_2 = 69,//魔攻加成-上阵英雄,天羽	参数
		MagAtkTeamBonusPer_3 = 70,//魔攻加成-上阵英雄,勇士	参数
		MagAtkTeamBonusPer_4 = 71,//魔攻加成-上阵英雄,巫师	参数
		MagAtkTeamBonusPer_5 = 72,//魔攻加成-上阵英雄,弓手	参数
		MagAtkTeamBonusPer_All = 73,//魔攻加成-上阵英雄,全职业	参数
		PhyDefTeamBonusPer_1 = 74,//物防加成-上阵英雄,战士	参数
		PhyDefTeamBonusPer_2 = 75,//物防加成-上阵英雄,天羽	参数
		PhyDefTeamBonusPer_3 = 76,//物防加成-上阵英雄,勇士	参数
		PhyDefTeamBonusPer_4 = 77,//物防加成-上阵英雄,巫师	参数
		PhyDefTeamBonusPer_5 = 78,//物防加成-上阵英雄,弓手	参数
		PhyDefTeamBonusPer_All = 79,//物防加成-上阵英雄,全职业	参数
		MagDefTeamBonusPer_1 = 80,//魔防加成-上阵英雄,战士	参数
		MagDefTeamBonusPer_2 = 81,//魔防加成-上阵英雄,天羽	参数
		MagDefTeamBonusPer_3 = 82,//魔防加成-上阵英雄,勇士	参数
		MagDefTeamBonusPer_4 = 83,//魔防加成-上阵英雄,巫师	参数
		MagDefTeamBonusPer_5 = 84,//魔防加成-上阵英雄,弓手	参数
		MagDefTeamBonusPer_All = 85,//魔防加成-上阵英雄,全职业	参数
		PhyMaxHpTeamBonusPer_1 = 86,//最大生命加成-上阵英雄,战士	参数
		PhyMaxHpTeamBonusPer_2 = 87,//最大生命加成-上阵英雄,天羽	参数
		PhyMaxHpTeamBonusPer_3 = 88,//最大生命加成-上阵英雄,勇士	参数
		PhyMaxHpTeamBonusPer_4 = 89,//最大生命加成-上阵英雄,巫师	参数
		PhyMaxHpTeamBonusPer_5 = 90,//最大生命加成-上阵英雄,弓手	参数
		PhyMaxHpTeamBonusPer_All = 91,//最大生命加成-上阵英雄,全职业	参数
		/// <summary>
		/// Codes 92 to 94 are damage bonuses against monsters and in sieges.
		/// </summary>
		MobDmgBonus = 92,//对怪物伤害增加	参数
		SiegeOffensiveDmgBonus = 93,//攻城方伤害增加	参数
		SiegeDefendersDmgBonus = 94,//守城方伤害增加	参数
		/// <summary>
		/// Codes 95 and 96 hold tower levels, not percentages.
		/// </summary>
		LightCrystalTowerLvl = 95,//光明水晶塔等级	参数
		DarkCrystalTowerLvl = 96,//黑暗水晶塔等级	参数
	}
}
