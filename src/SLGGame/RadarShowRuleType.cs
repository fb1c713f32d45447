namespace SLGGame
{
    /// <summary>
    /// Two show rules; All is 0 and so the default value.
    /// </summary>
    public enum RadarShowRuleType
    {   
        All,
        MonsterNormal,
    }
}
