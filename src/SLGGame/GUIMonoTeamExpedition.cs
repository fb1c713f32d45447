using UnityEngine.UI;
using UnityEngine;
using GarvaFen;


namespace SLGGame
{   
    /// <summary>
    /// 这是用户自主赴征的界面预制组件脚本，与用户交互的
    /// 功能：窗口类WindowBox都bind了一个预制组件脚本，用来当成本窗口的实例画布使用，
    /// 方便窗口和该预制组件的组件和功能的绑定。
    /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_TeamExpedition.prefab")]
    public partial class GUIMonoTeamExpedition : _AALBasicUIWndMono
    {       
        /// <summary>
        /// 获取自主赴征的预制组件资源路径
        /// </summary>
        public static string assetPath { get { return GUIMonoTeamExpedition.attrAssetPath; } }   
        /// <summary>
        /// 获取自主赴征的预制组件名
        /// </summary>
        public static string objName { get { return GUIMonoTeamExpedition.attrObjName; } }
    }
}
