using UnityEngine;
using UnityEngine.UI;
using GarvaFen;


namespace SLGGame
{
    /// <summary>
    /// A list item on depth layer 1, so it draws above the select window.
    /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_SoliderSelectItem.prefab", _TALUGUIMonoBaseWnd.GUIDepthLayer.GUIDepthLayer_1)]
    public partial class GUIMonoSoliderSelectItem : _AALBasicUIWndMono
    {
    }
}
