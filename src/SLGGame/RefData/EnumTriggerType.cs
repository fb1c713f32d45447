namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0; the trigger codes run 1 to 12.
	/// </summary>
	public enum EnumTriggerType : sbyte
	{
		//TriggerType_type
		None = 0,//
		Castlesrank = 1,//城堡名次
		EliteCheckpoint = 2,//精英关卡
		PlayerStrength = 3,//玩家领主力量
		PlayerFightingPower = 4,//玩家战斗力
		/// <summary>
		/// The3Tier and The4Tier are separate codes for the 3 and 4 tier counts.
		/// </summary>
		The3Tier = 5,//3层数
		The4Tier = 6,//4层数
		ArenaFailure = 7,//竞技场失败
		WildMonsterFailure = 8,//野怪猎杀失败
		Energy = 9,//体力
		HuntToken = 10,//狩猎令
		WarToken = 11,//军团令
		BrokenCityReward = 12,//废墟庭园收益
	}
}
