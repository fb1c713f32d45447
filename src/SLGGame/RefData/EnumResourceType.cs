namespace SLGGame.RefData
{
	/// <summary>
	/// Resource order Gold, Wood, Stone, Iron, Grain; EnumItemType and EnumPlayerAttribute use
	/// other orders.
	/// </summary>
	public enum EnumResourceType : sbyte
	{
		//ResourceType
		None = 0,//无效果
		Gold = 1,//黄金
		Wood = 2,//木材
		Stone = 3,//石料
		Iron = 4,//铁矿
		Grain = 5,//粮食
		Soldier = 6,//士兵
	}
}
