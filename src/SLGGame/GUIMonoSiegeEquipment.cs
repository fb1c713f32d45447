using UnityEngine.UI;
using UnityEngine;
using GarvaFen;


namespace SLGGame
{   
    /// <summary>
    /// Binds the siege equipment window to its prefab. assetPath and objName read back the
    /// attribute values rather than repeating the string.
    /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_SiegeEquipment.prefab")]
    public partial class GUIMonoSiegeEquipment : _AALBasicUIWndMono
    {
        //View
        /// <summary>
        /// 获取预制组件资源路径
        /// </summary>
        public static string assetPath { get { return GUIMonoSiegeEquipment.attrAssetPath; } }
        /// <summary>
        /// 获取预制组件名
        /// </summary>
        public static string objName { get { return GUIMonoSiegeEquipment.attrObjName; } }


    }
}
