/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGEventType {
	ATTACKED,
	IMPORTANT_ATTACKED,
	MINERAL_OCCUPIED,
	VIEW_ENEMY,
	ALLY_ATTACKED,
	HERO_KILLED,
	HERO_DEAD,
	HERO_UNLOCKED,
	HERO_RELIVE,
	BUILDING_3DOPERATION,
	UNIT_PRODUCED,
	UNIT_RECYLE,
	NORMAL_BEKILL
}
