namespace SLGGame.RefData
{
	/// <summary>
	/// Codes 1 to 8 name what a hero score is based on.
	/// </summary>
	public enum EnumHeroScoreType : sbyte
	{
		//HeroScoreType_type
		None = 0,//
		HeroLevel = 1,//英雄等级
		HeroRank = 2,//英雄阶段
		HeroStar = 3,//英雄星级
		HeroQuality = 4,//英雄品阶
		EquipLevel = 5,//装备等级
		EquipQuality = 6,//装备品阶
		ArtifactQuality = 7,//神器品阶
		ArtifactStar = 8,//神器星级
	}
}
