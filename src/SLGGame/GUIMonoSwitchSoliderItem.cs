using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// 更换士兵小界面的士兵预制组件
    /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_SwitchSoliderItem.prefab", _TALUGUIMonoBaseWnd.GUIDepthLayer.GUIDepthLayer_1)]
    public partial class GUIMonoSwitchSoliderItem : _AALBasicUIWndMono
    {
    }
}
