namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0; six style codes from 1 to 6.
	/// </summary>
	public enum EnumHeroType : sbyte
	{
		//HeroType_type
		None = 0,//
		PhyAtkStyle = 1,//物攻
		MagAtkStyle = 2,//魔攻
		PhyDefStyle = 3,//物防
		MagDefStyle = 4,//魔防
		PhyBalStyle = 5,//物平
		MagBalStyle = 6,//魔平
	}
}
