/*
 * Same members, order and implicit values as EnumBuffTriggerType, NONE 0 through DYING 13.
 */
namespace SLGGame.RefData
{
	public enum EnumSkillTriggerType : sbyte
	{
		//SkillTriggerType_enum
		NONE,
		KILL,
		DEATH,
		HEAL,
		BE_HEAL,
		DAMAGE,
		BE_DAMAGE,
		ATK_SUC,
		HIT_SUC,
		BE_HIT_SUC,
		SUMMON_SUC,
		BIRTH,
		SKILL_T,
		DYING,
	}
}
