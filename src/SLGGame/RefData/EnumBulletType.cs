namespace SLGGame.RefData
{
	/// <summary>
	/// Values 1 to 3; PARABOLA and DIRECTION aim at a position and do not follow the target.
	/// </summary>
	public enum EnumBulletType : sbyte
	{
		//BulletType_enum
		NONE = 0,//
		LINE = 1,//直线
		PARABOLA = 2,//抛物线，目标为位置，不跟随目标
		DIRECTION = 3,//方向，目标为位置，不跟随目标
	}
}
