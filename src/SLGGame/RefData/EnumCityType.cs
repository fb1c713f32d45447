namespace SLGGame.RefData
{
	/// <summary>
	/// Lower number means a larger settlement, from Capital (1) to village (4).
	/// </summary>
	public enum EnumCityType : sbyte
	{
		//CityType_type
		None = 0,//
		Capital = 1,//首都
		City = 2,//市
		Town = 3,//镇
		village = 4,//村
	}
}
