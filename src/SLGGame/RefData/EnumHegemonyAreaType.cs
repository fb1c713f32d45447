namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0; the four area kinds are 1 to 4.
	/// </summary>
	public enum EnumHegemonyAreaType : sbyte
	{
		//HegemonyAreaType_type
		None = 0,//
		Border = 1,//边境
		Rich = 2,//富饶之地
		Gold = 3,//金砖国度
		Dreamland = 4,//梦幻之地
	}
}
