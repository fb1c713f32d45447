namespace SLGGame.RefData
{
	/// <summary>
	/// T1 to T4 are labels of screen groups; go by the number.
	/// </summary>
	public enum EnumUIType : sbyte
	{
		//UIType_type
		None = 0,//
		T1 = 1,//主界面
		T2 = 2,//世界地图
		T3 = 3,//战神系统
		T4 = 4,//其他界面
	}
}
