/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGCampPropertyType {
	NONE,
	BE_DEFEAT_TOWER_NUM,
	BE_DEFEAT_BASE_NUM
}
