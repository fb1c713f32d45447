using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Cell type for GUIMonoPlayerIconSelectGird; declares no members of its own.
    /// </summary>
    public partial class GUIMonoPlayerIconSelectItem : _TALUGUIMonoGridItem
    {
    }
}
