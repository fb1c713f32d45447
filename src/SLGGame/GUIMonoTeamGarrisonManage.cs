using UnityEngine;
using UnityEngine.UI;
using GarvaFen;


namespace SLGGame
{   [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_TeamGarrisonManage.prefab")]
    public partial class GUIMonoTeamGarrisonManage : _AALBasicUIWndMono
    {
        /// <summary>
        /// 获取驻军管理的预制组件
        /// </summary>
        public static string assetPath { get { return GUIMonoTeamGarrisonManage.attrAssetPath; } }
        /// <summary>
        /// 获取驻军管理的预制组件名
        /// </summary>
        public static string objName { get { return GUIMonoTeamGarrisonManage.attrObjName; } }
    }
}
