using UnityEngine;
using UnityEngine.UI;
using GarvaFen;


namespace SLGGame
{
    /// <summary>
    /// 更换士兵小界面的预制体组件
    /// 功能：区分小队对应的士兵和替换存在小队逻辑位置和界面预制组件的功能
    /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_TeamSwitchSolider.prefab")]
    public partial class GUIMonoTeamSwitchSolider : _AALBasicUIWndMono
    {  /// <summary>
       /// 获取更换士兵界面的预制组件资源路径
       /// </summary>
        public static string assetPath { get { return GUIMonoTeamSwitchSolider.attrAssetPath; } }
        /// <summary>
        /// 获取更换士兵界面的预制组件名
        /// </summary>
        public static string objName { get { return GUIMonoTeamSwitchSolider.attrObjName; } }
    }
}
