namespace SLGGame
{
    /// <summary>
    /// The type of the banned-chat notice (100-51): 0 is free to chat, anything else is banned.
    /// </summary>
    public enum BannedChatType
    {
        NOTBANNED = 0,
    }
}
