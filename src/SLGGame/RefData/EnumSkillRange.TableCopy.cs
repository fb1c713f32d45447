namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0; Always is 1 and Team is 2.
	/// </summary>
	public enum EnumSkillRange : sbyte
	{
		//SkillRange_enum
		None = 0,//
		Always = 1,//永久
		Team = 2,//队伍
	}
}
