using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// A grid item, not a window, despite the allocate name.
    /// </summary>
    public partial class GUIMonoHeroGoForTeamAllocate : _TALUGUIMonoGridItem
    {
    }
}
