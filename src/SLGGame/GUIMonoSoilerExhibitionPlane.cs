/*
 * Panel that passes one soldier ID to each of its exhibition items, so all of them show the same
 * soldier's animation.
 */
using DG.Tweening;
using UnityEngine;
using SLGGame;
using Spine.Unity;

namespace SLGGame
{
    /// <summary>
    /// 角色参数信息面板显示
    /// </summary>
    public partial class GUIMonoSoilerExhibitionPlane : MonoBehaviour
    {
        /// <summary>
        /// 用士兵ID刷新所有角色展示项
        /// </summary>
        /// <param name="_soilderID">士兵ID</param>
        public void ShowSoilerExhibitionItem(int  _soilderID)
        {
            //依次显示所有角色界面，更新对应人物数据
            for (int i = 0; i < SoilerExhibitionItem.Count; i++)
            {
                // Each item either applies a skeleton its list already holds or starts its own
                // bundle load.
                SoilerExhibitionItem[i].InitSoilderInfo(_soilderID);
            }
        }

    }
}
