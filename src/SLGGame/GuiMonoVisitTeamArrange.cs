using UnityEngine;
using UnityEngine.UI;
using GarvaFen;


namespace SLGGame
{
    /// <summary>
    /// Binds the visit team arrange window to its prefab. The static accessors return the
    /// attribute's path and name.
    /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_VisitTeamArrange.prefab")]
    public partial class GuiMonoVisitTeamArrange : _AALBasicUIWndMono
    {
        /// <summary>
        /// 获取预制组件
        /// </summary>
        public static string assetPath { get { return GuiMonoVisitTeamArrange.attrAssetPath; } }

        /// <summary>
        /// 获取组件的名字
        /// </summary>
        public static string objName { get { return GuiMonoVisitTeamArrange.attrObjName; } }
    }
}
