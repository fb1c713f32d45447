namespace SLGGame.RefData
{
	/// <summary>
	/// Stored values 1 to 4; None (0) is the default of an unset field.
	/// </summary>
	public enum EnumBuildBuffType : sbyte
	{
		//BuildBuffType_enum
		None = 0,//
		Resource = 1,//资源产量
		Soldiers = 2,//士兵负重
		Warehouse = 3,//仓储量
		Wall = 4,//城墙防御
	}
}
