/// <summary>
/// Values an effect variable can read: damage or heal done, or the number of targets. Parsed by
/// name.
/// </summary>
public enum EWCGEffectVariableType {
	NONE = -1,
	DMG,
	HEAL,
	TAR_COUNT,
}
