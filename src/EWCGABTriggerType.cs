/// <summary>
/// Trigger kinds: NONE is -1, and the rest run from 0 to 3.
/// </summary>
public enum EWCGABTriggerType {
	NONE = -1,
	SET_AB_V,
	CHG_AB_VALUE,
	START_TIMER,
	PRINT
}
