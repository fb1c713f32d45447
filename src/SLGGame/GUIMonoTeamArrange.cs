using UnityEngine.UI;
using UnityEngine;
using GarvaFen;


namespace SLGGame
{   
   /// <summary>
   /// 阵容预制组件
   /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_TeamArrange.prefab")]
    public partial class GUIMonoTeamArrange : _AALBasicUIWndMono
    {   
        /// <summary>
        /// 获取预制组件资源路径
        /// </summary>
        public static string assetPath { get { return GUIMonoTeamArrange.attrAssetPath; } }    
        /// <summary>
        /// 获取预制组件名
        /// </summary>
        public static string objName { get { return GUIMonoTeamArrange.attrObjName; } }
    }
}
