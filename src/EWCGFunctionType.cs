/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGFunctionType {
	QUALIFYING,
	QUALIFYING_1V1,
	QUALIFYING_2V2,
	CUSSTOM_BATTLE,
	PVE_BATTLE,
	FRIEND,
	SHOP,
	CARD_ATLAS
}
