namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0; Melee is 1 and Ranged is 2.
	/// </summary>
	public enum EnumHeroAttackType : sbyte
	{
		//HeroAttackType_type
		None = 0,//
		Melee = 1,//近战
		Ranged = 2,//远程
	}
}
