/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGEffectRangeSelectPos {
	NONE,
	INS,
	INS_POS,
	TAR,
	TAR_POS
}
