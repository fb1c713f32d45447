using UnityEngine;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// Grid item for the bookmarks view; its behaviour comes from the grid item base class.
    /// </summary>
    public partial class GUIMonoBookmarksViewObj : GarvaFen._TALUGUIMonoGridItem
    {
    }
}
