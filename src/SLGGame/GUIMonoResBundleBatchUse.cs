/*
 * @Desc: 资源礼包批量使用
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    public partial class GUIMonoResBundleBatchUse : _AALBasicUIWndMono
    {
        /// <summary>
        /// Shares the path with all other windows here, so objName is the only value separating
        /// this window from them.
        /// </summary>
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_ResBundleBatchUse"; } }
    }
}
