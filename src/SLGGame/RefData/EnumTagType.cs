namespace SLGGame.RefData
{
	/// <summary>
	/// RoadToConquest (4) pairs with EnumFunctionType 64, which is spelled RoadTodConquest.
	/// </summary>
	public enum EnumTagType : sbyte
	{
		//TagType_type
		None = 0,//
		MainLine = 1,//主线
		Activity = 2,//活动
		Tutorial = 3,//教程
		RoadToConquest = 4,//实力攀升
	}
}
