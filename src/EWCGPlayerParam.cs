/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGPlayerParam {
	LATEST_SELECTED_RACE,
	RENAME_COUNT,
	ICON,
	EXP,
	LEVEL,
	TOTALVICTORY,
	TOTALDOGFALL,
	TOTALFAIL,
	SERIALVICTORY,
	SERIALFAIL,
	MMRATING,
	GRADES,
	STARHONER,
	LEGENDSCORE,
	SEASON
}
