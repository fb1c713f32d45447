namespace SLGGame
{
    /// <summary>
    /// Fight outcome with no None member: NotFight is 0 and so the default, Win 1, Fail 2.
    /// </summary>
    public enum MarchFightResultEnum
    {
        NotFight,
        Win, 
        Fail,
    }
}
