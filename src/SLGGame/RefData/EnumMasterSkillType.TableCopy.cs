namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0; Talent is 1 and Military is 2.
	/// </summary>
	public enum EnumMasterSkillType : sbyte
	{
		//MasterSkillType_enum
		None = 0,//
		Talent = 1,//天赋
		Military = 2,//军事
	}
}
