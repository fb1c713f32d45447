namespace SLGGame.RefData
{
	/// <summary>
	/// Implicit numbering: NONE 0, Damage 1, Formula 2.
	/// </summary>
	public enum EnumShieldValueType : sbyte
	{
		//ShildValueType_enum
		NONE, //
		Damage, //伤害
		Formula, //公式
	}
}
