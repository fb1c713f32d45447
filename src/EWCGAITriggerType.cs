/// <summary>
/// What wakes an AI node. Parsed by name from the AI definition.
/// </summary>
public enum EWCGAITriggerType {
	NONE = -1,
	NULL,
	SELF_TRIGGER,
	SELF_EFFECT,
	CHG_AI_VALUE,
	SET_AI_V,
	SPECIAL,
}
