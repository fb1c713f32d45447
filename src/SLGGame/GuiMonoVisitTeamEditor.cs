using UnityEngine.UI;
using UnityEngine;
using GarvaFen;


namespace SLGGame
{   /// <summary>
    /// 游历队伍编辑界面预制组件
    /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_VisitTeamEidt.prefab")]
    public partial class GuiMonoVisitTeamEditor : _AALBasicUIWndMono
    {
        //View
        /// <summary>
        /// 获取游历编辑组组件
        /// </summary>
        public static string assetPath { get { return GuiMonoVisitTeamEditor.attrAssetPath; } }
        /// <summary>
        /// 获取游历编辑组组件名字
        /// </summary>
        public static string objName { get { return GuiMonoVisitTeamEditor.attrObjName; } }
    }
}
