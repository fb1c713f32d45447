namespace SLGGame.RefData
{
	/// <summary>
	/// Implicit numbering; Percent variants compare per mille and Value variants compare raw
	/// amounts.
	/// </summary>
	public enum EnumSkillEffectTarType : sbyte
	{
		//EnumSKEffectTarType_enum
		None,//无
		Max,//最高
		Min,//最低
		MoreThanPercent,//高千分比
		MoreThanValue,//高值
		LessThanPercent,//低于千分比
		LessThanValue,//低于值
	}
}
