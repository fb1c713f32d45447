using UnityEngine;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// One row in the blocked-player grid.
    /// </summary>
    public partial class GUIMonoChatBlockPlayerItem : GarvaFen._TALUGUIMonoGridItem
    {
    }
}
