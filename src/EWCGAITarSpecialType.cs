/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGAITarSpecialType {
	NONE,
	SELF,
	SELF_POS,
	OWNER,
	BIRTH_POS,
	CACHE_POS
}
