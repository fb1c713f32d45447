/// <summary>
/// Control states an interrupt effect can put an actor in. Parsed by name.
/// </summary>
public enum EWCGControlState {
	NORMAL = 0,
	STUN,
	SILENT,
	FROZEN,
	IMPRISON,
	PETRIFACTION,
}
