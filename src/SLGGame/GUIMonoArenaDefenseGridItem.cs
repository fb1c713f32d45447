namespace SLGGame
{
    /// <summary>
    /// Item mono for a defense grid entry; no prefab name of its own.
    /// </summary>
    public partial class GUIMonoArenaDefenseGridItem : GarvaFen._AALBasicUIWndMono
    {
    }
}
