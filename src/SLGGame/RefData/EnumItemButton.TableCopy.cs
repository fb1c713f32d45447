namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0; button codes are 1 to 4.
	/// </summary>
	public enum EnumItemButton : sbyte
	{
		//ItemButton_enum
		None = 0,//
		Use = 1,//使用
		Acquire = 2,//前往获得
		Compound = 3,//合成
		Sell = 4,//卖
	}
}
