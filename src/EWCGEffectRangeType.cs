/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGEffectRangeType {
	NONE,
	SINGLE,
	CIRCLE,
	RECT,
	LIMIT_RECT,
	SECTOR,
	LIMIT_SECTOR,
	ALL
}
