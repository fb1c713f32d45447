using UnityEngine;
using UnityEngine.UI;
using GarvaFen;


namespace SLGGame
{
    /// <summary>
    /// Binds the soldier query window to its prefab. The static accessors expose its path and name.
    /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_SoliderQuery.prefab")]
    public partial class GUIMonoTeamSoliderQuery : _AALBasicUIWndMono
    {
        //View
        /// <summary>
        /// 获取预制组件资源路径
        /// </summary>
        public static string assetPath { get { return GUIMonoTeamSoliderQuery.attrAssetPath; } }
        /// <summary>
        /// 获取预制组件名
        /// </summary>
        public static string objName { get { return GUIMonoTeamSoliderQuery.attrObjName; } }

    }
}
