using UnityEngine;
using UnityEngine.UI;
using GarvaFen;


namespace SLGGame
{
    /// <summary>
    /// Binds the soldier select window to its prefab. assetPath and objName expose the attribute's
    /// path and name.
    /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_SoliderSelect.prefab")]
    public partial class GUIMonoSoliderSelect : _AALBasicUIWndMono
    {
        //View
        /// <summary>
        /// 获取预制组件资源路径
        /// </summary>
        public static string assetPath { get { return GUIMonoSoliderSelect.attrAssetPath; } }
        /// <summary>
        /// 获取预制组件名
        /// </summary>
        public static string objName { get { return GUIMonoSoliderSelect.attrObjName; } }
    }
}
