namespace SLGGame.RefData
{
	/// <summary>
	/// Stat order differs from EnumPassiveEffectType, where Strength, Physique, Intellect are 14 to
	/// 16.
	/// </summary>
	public enum EnumVisitAbility : sbyte
	{
		//VisitAbility_enum
		None = 0,//
		Strength = 1,//武力
		Intellect = 2,//智谋
		Physique = 3,//体魄
		Charm = 4,//魅力
	}
}
