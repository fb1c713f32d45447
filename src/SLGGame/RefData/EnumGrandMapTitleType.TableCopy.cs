namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0 and means no title on the grand map.
	/// </summary>
	public enum EnumGrandMapTitleType : sbyte
	{
		//GrandMapTitleType_type
		None = 0,//无
		Personal = 1,//个人荣誉
		Guild = 2,//公会冠名
	}
}
