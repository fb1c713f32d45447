using UnityEngine.UI;
using UnityEngine;
using GarvaFen;


namespace SLGGame
{
    /// <summary>
    /// 游历组队页面
    /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_Visitteam.prefab")]
    public partial class GuiMonoVisitTeam : _AALBasicUIWndMono
    {
        //View
        /// <summary>
        /// 获取预制组件资源路径
        /// </summary>
        public static string assetPath { get { return GuiMonoVisitTeam.attrAssetPath; } }
        /// <summary>
        /// 获取预制组件名
        /// </summary>
        public static string objName { get { return GuiMonoVisitTeam.attrObjName; } }
    }
}
