namespace SLGGame.RefData
{
	/// <summary>
	/// Codes are stored in spreadsheets, so keep each number fixed; sbyte allows only -128 to 127.
	/// </summary>
	public enum EnumBonusType : sbyte
	{
		//BonusType_type
		None = 0,//
		TeamPhysAtk = 1,//物理攻击组合属性
		TeamPhysDef = 2,//物理防御组合属性
	}
}
