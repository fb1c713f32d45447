namespace GarvaFen
{
    /// <summary>
    /// Where an addition object is placed: at a world position, or under its parent.
    /// </summary>
    public enum AdditionPositionType
    {
        WORLD,
        PARENT,
    }
}
