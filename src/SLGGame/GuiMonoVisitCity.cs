using UnityEngine;
using UnityEngine.UI;
using GarvaFen;


namespace SLGGame
{
    /// <summary>
    /// Binds the visit city window to its prefab. assetPath and objName read the attribute values.
    /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_VisitCity.prefab")]
    public partial class GuiMonoVisitCity : _AALBasicUIWndMono
    {
        //View
        /// <summary>
        /// 获取预制组件资源路径
        /// </summary>
        public static string assetPath { get { return GuiMonoVisitCity.attrAssetPath; } }
        /// <summary>
        /// 获取预制组件名
        /// </summary>
        public static string objName { get { return GuiMonoVisitCity.attrObjName; } }

    }
}
