/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGActorDataAnalysisType {
	ACTOR_PRODUCE_NUM,
	ACTOR_GOLD_COST,
	ACTOR_ROUGH_COST,
	HEAL,
	BEDODGE,
	DODGE,
	CRIT,
	BECRIT,
	NORMAL_ATTACK,
	BE_NORMAL_ATTACK,
	PARRY_DAMAGE,
	BE_PARRY_DAMAGE,
	SHIELD_OFFSET,
	BE_SHIELD_OFFSET,
	REMOVE_BLOOD,
	BE_REMOVE_BLOOD,
	TOTALDAMAGE,
	DAMAGE,
	TOTALINJURED,
	INJURED
}
