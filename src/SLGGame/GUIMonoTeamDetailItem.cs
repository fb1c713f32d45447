using UnityEngine;
using UnityEngine.UI;
using GarvaFen;


namespace SLGGame
{
    /// <summary>
    /// A detail row on depth layer 1, above its parent window.
    /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_TeamDetailItem.prefab", _TALUGUIMonoBaseWnd.GUIDepthLayer.GUIDepthLayer_1)]
    public partial class GUIMonoTeamDetailItem : _AALBasicUIWndMono
    {
    }
}
