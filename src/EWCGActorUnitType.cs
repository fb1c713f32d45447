/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGActorUnitType {
	NONE,
	MINERAL,
	CORPSE,
	CITY,
	MAIN_BUILDING,
	TOWER_BUILDING,
	STRONGHOLD,
	CREEPS,
	MINERALBUILDING,
	HEROBUILDING,
	ROUGH_FACTORY,
	HOUSE,
	BOW_TOWER,
	FRAMER
}
