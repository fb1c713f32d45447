using UnityEngine.UI;
using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// 这是队伍编辑的窗口的预制组件脚本
    /// 用处：将队伍的信息和搭配显示处理，给用户一个完美的视觉体验。
    /// 功能：窗口类WindowBox都bind了一个预制组件脚本，用来当成本窗口的实例画布使用，
    /// 方便窗口和该预制组件的组件和功能的绑定。
    /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_TeamEdit.prefab")]
    public partial class GUIMonoTeamEdit : _AALBasicUIWndMono
    { 
        /// <summary>
        ///  获取队伍编辑界面的预制组件
        /// </summary>
        public static string assetPath { get { return GUIMonoTeamEdit.attrAssetPath; } }
        /// <summary>
        ///  获取队伍编辑界面的预制组件名
        /// </summary>
        public static string objName { get { return GUIMonoTeamEdit.attrObjName; } }

    }
}
