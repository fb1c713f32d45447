/// <summary>
/// How the AI picks a target: nearest or sorted, among the current target's side or all, with no
/// condition, a single (S) or a double (D) condition; SPECIAL for hand-written rules.
/// </summary>
public enum EWCGAITarType {
	NONE = -1,
	NEAR_TAR,
	NEAR_TAR_S_COND,
	NEAR_TAR_D_COND,
	NEAR_ALL,
	NEAR_ALL_S_COND,
	NEAR_ALL_D_COND,
	SORT_TAR,
	SORT_TAR_S_COND,
	SORT_TAR_D_COND,
	SORT_ALL,
	SORT_ALL_S_COND,
	SORT_ALL_D_COND,
	SPECIAL,
}
