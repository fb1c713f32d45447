/// <summary>
/// Hand-written AI triggers: the actor dies, or its child nodes are set up again. Parsed by name.
/// </summary>
public enum EWCGAITriggerSpecialType {
	NONE = -1,
	DIE,
	REINIT_CHILD,
}
