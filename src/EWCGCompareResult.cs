/// <summary>
/// The comparison a condition asks for: equal, bigger, bigger or equal, smaller, smaller or
/// equal. Parsed by name from condition strings.
/// </summary>
public enum EWCGCompareResult {
	NONE = -1,
	EQUAL,
	BIG,
	BIG_E,
	SMA,
	SMA_E,
}
