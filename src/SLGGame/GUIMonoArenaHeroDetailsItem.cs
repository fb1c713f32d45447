namespace SLGGame
{
    /// <summary>
    /// Item mono for a hero row inside arena details; not loaded alone.
    /// </summary>
    public partial class GUIMonoArenaHeroDetailsItem : GarvaFen._AALBasicUIWndMono
    {
    }
}
