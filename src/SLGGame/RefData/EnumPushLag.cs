namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0; CN is 1 and ENG is 2.
	/// </summary>
	public enum EnumPushLag : sbyte
	{
		//PushLag
		None = 0,//
		CN = 1,//中文推送
		ENG = 2,//英文推送
	}
}
