namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0; the four monster element codes are 1 to 4.
	/// </summary>
	public enum EnumMonsterType : sbyte
	{
		//MonsterType_enum
		None = 0,//
		windOrc = 1,//风灵
		waterOrc = 2,//水灵
		landOrc = 3,//土灵
		fireOrc = 4,//火灵
	}
}
