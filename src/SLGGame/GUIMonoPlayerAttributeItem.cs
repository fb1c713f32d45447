using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Cell type for GUIMonoPlayerAttributeGird; declares no members of its own.
    /// </summary>
    public partial class GUIMonoPlayerAttributeItem : _TALUGUIMonoGridItem
    {
    }
}
