namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0; MyArmy is 1 and Enemy is 2.
	/// </summary>
	public enum EnumSkillCamp : sbyte
	{
		//SkillCamp_enum
		None = 0,//
		MyArmy = 1,//我军
		Enemy = 2,//敌军
	}
}
