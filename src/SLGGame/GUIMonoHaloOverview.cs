using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Binds the halo overview window to its prefab. The static accessors below expose the path and
    /// name taken from this attribute.
    /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_HaloOverview.prefab")]
    public partial class GUIMonoHaloOverview : _AALBasicUIWndMono
    {
        /// <summary>
        /// 获取预制组件资源路径
        /// </summary>
        public static string assetPath { get { return GUIMonoHaloOverview.attrAssetPath; } }
        /// <summary>
        /// 获取预制组件名
        /// </summary>
        public static string objName { get { return GUIMonoHaloOverview.attrObjName; } }
    }
}
