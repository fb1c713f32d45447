namespace SLGGame.RefData
{
	/// <summary>
	/// All (1) means every scene; the other codes pick out one scene each.
	/// </summary>
	public enum EnumSkillScene : sbyte
	{
		//SkillScene_enum
		None = 0,//
		All = 1,//全体
		Hunt = 2,//狩猎
		Defend = 3,//守城
		Pvp = 4,//PVP
	}
}
