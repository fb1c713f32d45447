namespace SLGGame
{
    /// <summary>
    /// Item mono for a hero row inside arena details; not loaded alone.
    /// </summary>
    public  class GUIMonoArenaHeroDetailsItem : GarvaFen._AALBasicUIWndMono
    {
    }
}
