using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// One row of the reward preview grid; placed by its grid.
    /// </summary>
    public partial class GUIMonoArenaRewardPreviewGridItem : _TALUGUIMonoGridItem
    {
    }
}
