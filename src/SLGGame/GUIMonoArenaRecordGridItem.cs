using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// One row of the arena record grid; placed by its grid.
    /// </summary>
    public  class GUIMonoArenaRecordGridItem : _TALUGUIMonoGridItem
    {
    }
}
