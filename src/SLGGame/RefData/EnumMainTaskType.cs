namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0; task categories are 1 to 6.
	/// </summary>
	public enum EnumMainTaskType : sbyte
	{
		//EnumMainTaskType_type
		None = 0,//
		Build = 1,//建造类,建造
		Military = 2,//军事类,征伐
		Research = 3,//学习类,研究
		Challenge = 4,//挑战类,猎杀
		GrowUp = 5,//成长类,采集
		Other = 6,//其他类,玩法
	}
}
