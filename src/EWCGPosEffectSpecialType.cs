/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGPosEffectSpecialType {
	NONE,
	TELEPORT,
	MOVEMENT,
	RECORD_CACHE_POS
}
