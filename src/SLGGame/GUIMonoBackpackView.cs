/*
 * @Desc: 背包界面
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    public partial class GUIMonoBackpackView : _AALBasicUIWndMono
    {
        /// <summary>
        /// Every window class in these files returns this same path, and objName is what tells them
        /// apart.
        /// </summary>
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_Backpack"; } }

        /// <summary>
        /// 显示物体
        /// </summary>
        public void ShowGameObject(ToggleGroup _ob)
        {
            // Activates the GameObject that holds _ob, not just the ToggleGroup component, so _ob
            // must not be null.
            _ob.gameObject.SetActive(true);
        }

        /// <summary>
        /// 隐藏物体
        /// </summary>
        public void HideGameObject(ToggleGroup _ob)
        {
            _ob.gameObject.SetActive(false);
        }
    }
}
