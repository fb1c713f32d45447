namespace SLGGame.RefData
{
	/// <summary>
	/// Daily counter kinds as the level windows name them. VipLevel is the level-attempt counter
	/// whose cap comes from the VIP row, the same counter DailyRefreshValueType calls
	/// EliteChallengeTimes (0).
	/// </summary>
	public enum EnumDailyRefreshType
	{
		VipLevel = 0,//VIP关卡次数
	}
}
