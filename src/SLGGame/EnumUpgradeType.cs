namespace SLGGame
{
    /// <summary>
    /// How an upgrade request is paid, the type value of the research requests: 1 pays the
    /// remaining cost in diamonds after confirmation, 2 starts a timed upgrade, 3 finishes at once
    /// when nothing is left to pay.
    /// </summary>
    public enum EnumUpgradeType
    {
        Directly = 1,
        Normal = 2,
        Immediately = 3,
    }
}
