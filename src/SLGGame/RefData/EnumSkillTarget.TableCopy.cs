namespace SLGGame.RefData
{
	/// <summary>
	/// Class order warrior, raider, wing, archer, witch; EnumPlayerAttribute suffixes use another
	/// order.
	/// </summary>
	public enum EnumSkillTarget : sbyte
	{
		//SkillTarget_enum
		None = 0,//
		Dwarf = 1,//战士
		Raider = 2,//勇士
		Wing = 3,//天羽
		Archer = 4,//弓手
		Witch = 5,//巫师
		Hero = 6,//英雄
		Wall = 7,//城墙
	}
}
