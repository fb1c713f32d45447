using UnityEngine;
using UnityEngine.UI;
using GarvaFen;


namespace SLGGame
{   
    /// <summary>
    /// A grid item on depth layer 1, so it draws above its parent window.
    /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_SiegeEquipmentItem.prefab", _TALUGUIMonoBaseWnd.GUIDepthLayer.GUIDepthLayer_1)]
    public partial class GUIMonoSiegeEquipMentItem : _TALUGUIMonoGridItem
    {
    }
}
