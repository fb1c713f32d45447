namespace SLGGame
{
    /// <summary>
    /// Item mono for a team entry in arena screens; has no prefab name.
    /// </summary>
    public partial class GUIMonoArenaTeamItem : GarvaFen._AALBasicUIWndMono
    {
    }
}
