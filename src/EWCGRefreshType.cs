/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGRefreshType {
	DAILY_SHOP,
	RUNE_SHOP,
	REST_CHIP_BUY_COUNT
}
