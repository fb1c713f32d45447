using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Cell type for GUIMonoPlayerTalentBonusGird; declares no members of its own.
    /// </summary>
    public partial class GUIMonoPlayerTalentBonusItem : _TALUGUIMonoGridItem
    {
    }
}
