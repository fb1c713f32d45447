namespace GC2GS
{
    /// <summary>
    /// Main orders of game-server messages, for the messages that name theirs by constant.
    /// </summary>
    public enum pe_GC2GS_Define
    {
        GC_TITLE = 25,
        GC_ARENA = 26,
    }
}
