using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// One row of the arena record grid; placed by its grid.
    /// </summary>
    public partial class GUIMonoArenaRecordGridItem : _TALUGUIMonoGridItem
    {
    }
}
