namespace SLGGame.RefData
{
	/// <summary>
	/// No explicit values: NONE is 0, BUFF 1, DEBUFF 2, so inserting a member renumbers the rest.
	/// </summary>
	public enum EnumBuffAdditionType : sbyte
	{
		//BuffAdditionType_enum
		NONE,
		BUFF, //buff.csv正效果
		DEBUFF, //buff.csv负效果
	}
}
