namespace SLGGame
{
    /// <summary>
    /// Box states with no None member; UnReach is 0 and so the default.
    /// </summary>
    public enum RewardBoxState
    {   
        UnReach,
        Reach,
        Recieved,
    }
}
