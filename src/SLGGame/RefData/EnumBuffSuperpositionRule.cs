namespace SLGGame.RefData
{
	/// <summary>
	/// Implicit numbering: NONE 0, Refresh 1, Replace 2, Compare 3; order is part of the data.
	/// </summary>
	public enum EnumBuffSuperpositionRule : sbyte
	{
		//BuffSuperpositionRule_enum
		NONE,
		Refresh, //刷新
		Replace, //替换，效果强度一致时,特殊处理,keep Time小为替换，否则为刷新
		Compare, //比较,相同Skill来源，后续不能覆盖
	}
}
