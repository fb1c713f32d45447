namespace SLGGame
{
    /// <summary>
    /// Item mono for a defense grid entry; no prefab name of its own.
    /// </summary>
    public  class GUIMonoArenaDefenseGridItem : GarvaFen._AALBasicUIWndMono
    {
    }
}
