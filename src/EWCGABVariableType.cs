/// <summary>
/// Variable source kinds: NONE is -1, and the rest are numbered 0 through 4.
/// </summary>
public enum EWCGABVariableType {
	NONE = -1,
	NUM,
	RND,
	AB_VALUE,
	POS_CS_C,
	TS_COST
}
