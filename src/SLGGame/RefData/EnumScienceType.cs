namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0; science branch codes run 1 to 9.
	/// </summary>
	public enum EnumScienceType : sbyte
	{
		//ScienceType_enum
		None = 0,//
		Economics = 1,//经济
		CastleDefence = 2,//城防
		Armament = 3,//军备
		Hunt = 4,//狩猎
		Soldier = 5,//士兵
		Hero = 6,//英雄
		ArmyEnhance = 7,//军队强化
		EnemyWeaken = 8,//敌人削弱
		Others = 9,//其他
	}
}
