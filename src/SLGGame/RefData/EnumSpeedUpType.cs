namespace SLGGame.RefData
{
	/// <summary>
	/// General (1) is the speed-up that works for any kind.
	/// </summary>
	public enum EnumSpeedUpType : sbyte
	{
		//SpeedUpType_enum
		None = 0,//
		General = 1,//万能加速
		Build = 2,//建筑加速
		Research = 3,//研究加速
		Conscription = 4,//征兵加速
		Treatment = 5,//治疗加速
		Astrology = 6,//天文
		ArmyApparatus = 7,//军械
	}
}
