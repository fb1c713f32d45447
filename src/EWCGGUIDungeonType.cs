/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGGUIDungeonType {
	RACE_TEST,
	PVE_TEST,
	QUALIFYING,
	PVP,
	PVE_AI_TEST,
	CUSTOM_BATTLE
}
