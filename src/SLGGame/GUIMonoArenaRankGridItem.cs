using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// One row of the arena rank grid; placed by its grid.
    /// </summary>
    public partial class GUIMonoArenaRankGridItem : _TALUGUIMonoGridItem
    {
    }
}
