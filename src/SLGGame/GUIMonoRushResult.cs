/*
 * @Desc: 扫荡结果
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;


namespace SLGGame
{
    public partial class GUIMonoRushResult : _AALBasicUIWndMono
    {
        /// <summary>
        /// The base constructor runs first, so relativeTime ends as 2f whatever value the base gave
        /// it.
        /// </summary>
        public GUIMonoRushResult() : base()
        {
            relativeTime = 2f;
        }
        /// <summary>
        /// Same shared path, and objName picks out this window.
        /// </summary>
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_RushResult"; } }
    }
}
