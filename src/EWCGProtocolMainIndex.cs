/// <summary>
/// Main ids of the messages between the game and the SDK; FUNCTION is main id 5 (the 005 messages).
/// </summary>
public enum EWCGProtocolMainIndex {
	FUNCTION = 5
}
