namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0; each code says which table a science bonus points to.
	/// </summary>
	public enum EnumSciencePlusType : sbyte
	{
		//SciencePlusType_enum
		None = 0,//
		PassiveSkill = 1,//被动技能
		BuildingBuff = 2,//建筑属性加成
		PlayerBuff = 3,//玩家属性加成
	}
}
