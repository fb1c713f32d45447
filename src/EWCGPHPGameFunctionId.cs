/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGPHPGameFunctionId {
	NONE,
	GF_BATTLE_VOICE,
	GF_GIFTCODE,
	GF_ACTIVITY,
	GF_VERSIONCHECK,
	GF_RECHARGESHOP
}
