namespace SLGGame.RefData
{
	/// <summary>
	/// Normal is 1 and Elite is 2; 0 means no dungeon type.
	/// </summary>
	public enum EnumDungeonsType : sbyte
	{
		//DungeonsType_type
		None = 0,//
		Normal = 1,//普通关卡
		Elite = 2,//精英关卡
	}
}
