namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0; unlock kinds are 1 to 4.
	/// </summary>
	public enum EnumUnlockType : sbyte
	{
		//UnlockType_type
		None = 0,//
		Player = 1,//玩家解锁类型
		Castle = 2,//城堡解锁类型
		TaskId = 3,//任务ID
		UnlockGround = 4,//通路解锁大类
	}
}
