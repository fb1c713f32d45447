using UnityEngine;
using UnityEngine.UI;
using GarvaFen;


namespace SLGGame
{    
    /// <summary>
    /// 这是显示队伍列表的队伍状态的预制组件脚本
    /// 功能：窗口类WindowBox都bind了一个预制组件脚本，用来当成本窗口的实例画布使用，
    /// 方便窗口和该预制组件的组件和功能的绑定。
    /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_TeamListItem.prefab", _TALUGUIMonoBaseWnd.GUIDepthLayer.GUIDepthLayer_1)]
    public partial class GUIMonoTeamListItem : _AALBasicUIWndMono
    {
    }
}
