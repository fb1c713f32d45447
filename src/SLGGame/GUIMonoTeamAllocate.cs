using UnityEngine.UI;
using UnityEngine;
using GarvaFen;


namespace SLGGame
{
    /// <summary>
    /// 这是英雄为队伍匹配身旁的士兵的界面预制组件脚本
    /// 功能：窗口类WindowBox都bind了一个预制组件脚本，用来当成本窗口的实例画布使用，
    /// 方便窗口和该预制组件的组件和功能的绑定。
    /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_TeamAllocate.prefab")]
    public partial class GUIMonoTeamAllocate : _AALBasicUIWndMono
    {     
        /// <summary>
        /// 获取预制组件资源路径
        /// </summary>
        public static string assetPath { get { return GUIMonoTeamAllocate.attrAssetPath; } }
        /// <summary>
        /// 获取预制组件名
        /// </summary>
        public static string objName { get { return GUIMonoTeamAllocate.attrObjName; } }
    }
}
