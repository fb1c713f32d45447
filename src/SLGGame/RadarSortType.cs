namespace SLGGame
{
    /// <summary>
    /// Two sort orders; Native 0 is the default, Inverted is 1.
    /// </summary>
    public enum RadarSortType
    {   
        Native,
        Inverted,
    }
}
