/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGABConditionType {
	NONE,
	TEAM_C_S,
	SPE_TEAM_C_S,
	AB_S_COMP
}
