namespace SLGGame
{
    /// <summary>
    /// Kind of job a guild help request is for, sent as the second value of 010_038; the queue
    /// list sends the same numbers as literals.
    /// </summary>
    public enum EnumGuildHelpType
    {
        Building = 0,
        Science = 1,
        Astrology = 2,
        Apparatus = 3,
    }
}
