/// <summary>
/// Whom an effect or variable reads from: the instance itself, its target, or the owner of
/// either. Parsed by name from effect strings.
/// </summary>
public enum EWCGEffectTargetType {
	NONE = -1,
	INS,
	TAR,
	INS_OWNER,
	TAR_OWNER,
}
