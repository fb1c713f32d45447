/*
 * Relation kinds stored as sbyte, with implicit values NONE 0, SELF 1, through SELFALLY 4.
 */
namespace SLGGame.RefData
{
	public enum EnumETRelationType : sbyte
	{
		//EnumTriggerRelationType_enum
		NONE,
		SELF,
		ALLY,
		ENEMY,
		SELFALLY,
	}
}
