using UnityEngine;
using UnityEngine.UI;
using GarvaFen;


namespace SLGGame
{   
    /// <summary>
    /// 游历队伍
    /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_VisitteamGridItem.prefab", _TALUGUIMonoBaseWnd.GUIDepthLayer.GUIDepthLayer_1)]
    public partial class GuiMonoVisitTeamGridItem : _AALBasicUIWndMono
    {

    }
}
