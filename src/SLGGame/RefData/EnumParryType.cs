namespace SLGGame.RefData
{
	/// <summary>
	/// Implicit numbering: NONE 0, PHYS 1, MAGIC 2, CHAOS 3.
	/// </summary>
	public enum EnumParryType : sbyte
	{
		//ParryType_enum
		NONE,//none
		PHYS,//phys
		MAGIC,//magic
		CHAOS,//chaos
	}
}
