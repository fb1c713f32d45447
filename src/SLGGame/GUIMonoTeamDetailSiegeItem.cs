using UnityEngine.UI;
using UnityEngine;
using GarvaFen;


namespace SLGGame
{
    /// <summary>
    /// 这是攻防武器的详情预制组件类
    /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_TeamDetailSiegeItem.prefab")]
    public partial class GUIMonoTeamDetailSiegeItem : _AALBasicUIWndMono
    {

    }
}
