/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGClientDataType {
	OUT_COMBAT_TUTORIAL,
	PVE_NEW_CHAPTER_LOCK_CLICK
}
