namespace SLGGame.RefData
{
	/// <summary>
	/// None (0) means the function opens with no condition at all.
	/// </summary>
	public enum EnumFunctionOpen : sbyte
	{
		//FunctionOpen_type
		None = 0,//无条件
		castleLevel = 1,//城堡等级条件
		playerLevel = 2,//玩家等级条件
		building = 3,//建筑升级的条件
		guildCondition = 4,//公会等级条件
	}
}
