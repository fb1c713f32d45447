namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0, so an unset building attribute reads as no category.
	/// </summary>
	public enum EnumBuildAttributeType : sbyte
	{
		//BuildAttributeType_type
		None = 0,//
		Economy = 1,//经济
		Military = 2,//军事
		Decorate = 3,//装饰
	}
}
