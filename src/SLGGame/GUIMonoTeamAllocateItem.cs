using UnityEngine;
using UnityEngine.UI;
using GarvaFen;


namespace SLGGame
{
    /// <summary>
    /// A list item prefab on depth layer 1.
    /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_HeroGoForTeamAllocate.prefab", _TALUGUIMonoBaseWnd.GUIDepthLayer.GUIDepthLayer_1)]
    public partial class GUIMonoTeamAllocateItem : _AALBasicUIWndMono
    {
    }
}
