using UnityEngine.UI;
using UnityEngine;
using GarvaFen;


namespace SLGGame
{   
    /// <summary>
    /// Binds the loading window to its prefab. The accessors expose its path and name.
    /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_Loading.prefab")]
    public partial class GUIMonoLoading : _AALBasicUIWndMono
    {     
        /// <summary>
        /// 获取进度条预制组件
        /// </summary>
        public static string assetPath { get { return GUIMonoLoading.attrAssetPath; } }
        /// <summary>
        /// 获取进度条组件的名字
        /// </summary>
        public static string objName { get { return GUIMonoLoading.attrObjName; } }
    }
}
