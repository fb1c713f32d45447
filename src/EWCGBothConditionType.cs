/// <summary>
/// Conditions that look at two actors at once (self and target). Parsed by name from condition
/// strings.
/// </summary>
public enum EWCGBothConditionType {
	NONE = -1,
	A_COND,
	BELONG,
	RELATION,
	P_COMP,
	S_COMP,
	V_COMP,
	V_RNG_S,
	BUF_INS_STK,
	BUF_INS_T_STK,
}
