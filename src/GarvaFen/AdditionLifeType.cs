namespace GarvaFen
{
    /// <summary>
    /// Who owns an addition object: a stand-alone instance, or a child of a creature.
    /// </summary>
    public enum AdditionLifeType
    {
        INSTANCE,
        CHILD,
    }
}
