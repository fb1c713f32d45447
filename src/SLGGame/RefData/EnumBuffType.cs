namespace SLGGame.RefData
{
	/// <summary>
	/// Explicit values; None is 0 and is what an unset sbyte field holds.
	/// </summary>
	public enum EnumBuffType : sbyte
	{
		//BuffType_enum
		NONE = 0,//
		Shield = 1,//护盾
		Dot = 2,//Dot类buff时间轮负效果
		HealDot = 3,//Dot类buff时间轮正效果
	}
}
