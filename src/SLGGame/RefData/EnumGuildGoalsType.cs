namespace SLGGame.RefData
{
	/// <summary>
	/// Codes 1 to 5; the label after each name says which number the goal counts.
	/// </summary>
	public enum EnumGuildGoalsType : sbyte
	{
		//GuildGoalsType_type
		None = 0,//无任务
		GuildDonate = 1,//公会捐献任务Num:捐献数量
		GatherWildResourceNum = 2,//采集任务Num:采集数量
		RecruitSoldier = 3,//累计招募x强度的兵
		KillWildMonsterTimes = 4,//无尽挑战任务
		ArenaChallengeTimes = 5,//单日公会竞技次数
	}
}
