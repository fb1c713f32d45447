using UnityEngine.UI;
using UnityEngine;
using GarvaFen;


namespace SLGGame
{
    /// <summary>
    /// 游历奖励页面
    /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_game/Win_Boxreward.prefab")]
    public partial class GuiMonoVisitBoxReward : _AALBasicUIWndMono
    {
        //View
        /// <summary>
        /// 获取预制组件资源路径
        /// </summary>
        public static string assetPath { get { return GuiMonoVisitBoxReward.attrAssetPath; } }
        /// <summary>
        /// 获取预制组件名
        /// </summary>
        public static string objName { get { return GuiMonoVisitBoxReward.attrObjName; } }
    }
}
