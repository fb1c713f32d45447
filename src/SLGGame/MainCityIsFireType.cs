namespace SLGGame
{
    /// <summary>
    /// The type of the castle-fire notice (100-49): the castle caught fire, or the fire is out.
    /// </summary>
    public enum MainCityIsFireType
    {
        FIRE = 1,
        OUT = 2,
    }
}
