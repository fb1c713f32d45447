namespace GarvaFen
{
    /// <summary>
    /// Animation layers of a creature, lowest first; a higher layer plays over a lower one.
    /// </summary>
    public enum CreatureActionLayer
    {
        BASE,
        LOWER_ACTION,
        BASE_ACTION,
        HIGER_ACTION,
        ADDITION_ACTION,
    }
}
