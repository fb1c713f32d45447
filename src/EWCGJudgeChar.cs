/// <summary>
/// How a condition joins the ones before it in a condition group: all must hold (AND) or any
/// may (OR).
/// </summary>
public enum EWCGJudgeChar {
	NONE = 0,
	AND,
	OR,
}
