/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGEffectSpecialType {
	NONE,
	CLE_OPER,
	EVOLVE,
	DEFEAT,
	VICTORY,
	RECYCLE,
	DIE,
	DYING,
	IDLE,
	LOSE_AREA,
	TELEPORT_OWNER,
	RECORD_CACHE_POS,
	HIDE_TUTORIAL
}
