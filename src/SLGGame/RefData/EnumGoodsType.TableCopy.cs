namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0; shop tab codes run 1 to 5.
	/// </summary>
	public enum EnumGoodsType : sbyte
	{
		//GoodsType_type
		None = 0,//
		Recommend = 1,//推荐
		Resources = 2,//资源
		Accelerate = 3,//加速
		Warfare = 4,//作战
		Other = 5,//其他
	}
}
