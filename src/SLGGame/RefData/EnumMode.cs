namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0; Normal is 1 and Select is 2.
	/// </summary>
	public enum EnumMode : sbyte
	{
		//Mode_type
		None = 0,//
		Normal = 1,//普通
		Select = 2,//选择
	}
}
