namespace SLGGame
{
    /// <summary>
    /// Task states with no None member: Undone is 0, so it is the default.
    /// </summary>
    public enum PubTaskStatusType
    {   
        Undone,
        Processing,
        Completed,
    }
}
