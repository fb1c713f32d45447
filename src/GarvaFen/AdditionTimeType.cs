namespace GarvaFen
{
    /// <summary>
    /// How long an addition object lives: until removed, or until its timer runs out.
    /// </summary>
    public enum AdditionTimeType
    {
        INFINATE,
        TIMER,
    }
}
