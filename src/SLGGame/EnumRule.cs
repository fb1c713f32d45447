namespace SLGGame
{
    /// <summary>
    /// Row ids of RuleDoc that GUIWndRule opens for the cycle activities. The numbers are not
    /// given anywhere else: they follow the ids 6 and 7 used for the Infernal and Single rules.
    /// </summary>
    public enum EnumRule
    {
        SpecialAnimals = 8,
        ResourcePointRace = 9,
        TravelToCity = 10,
        PubTask = 11,
        Merit = 12,
        GuildActivityOccupIndirect = 13,
    }
}
