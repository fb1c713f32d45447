/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGMiniMapIconType {
	NONE,
	UNIT,
	HERO,
	BUILDING,
	STRONGHOLD,
	CREEPS,
	MINERALBUILDING,
	CITY,
	TOWER_BUILDING,
	HEROBUILDING,
	ROUGH_FACTORY,
	CREEPS_MINI,
	CREEPS_MID,
	CREEPS_BIG,
	CREEPS_LEGEND
}
