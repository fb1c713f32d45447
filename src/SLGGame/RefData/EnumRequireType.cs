namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0; MainCityLevel is 1 and UnlockGround is 2.
	/// </summary>
	public enum EnumRequireType : sbyte
	{
		//RequireType_type
		None = 0,//
		MainCityLevel = 1,//主城等级限制
		UnlockGround = 2,//通路主界面开启
	}
}
