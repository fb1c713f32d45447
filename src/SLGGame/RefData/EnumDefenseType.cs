namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0; Body to Stone are 1 to 4 as written in the sheets.
	/// </summary>
	public enum EnumDefenseType : sbyte
	{
		//DefenseType_type
		None = 0,//
		Body = 1,//肉体
		Metal = 2,//金属
		Wood = 3,//木
		Stone = 4,//石头
	}
}
