/// <summary>
/// Six user states, IDLE 0 through CUSTOM_TEAMING 5, in declaration order.
/// </summary>
public enum EWCGUserState
{
IDLE,
BATTLE,
TEAMING,
SEARCHING,
CONFIRMING,
CUSTOM_TEAMING,
}
