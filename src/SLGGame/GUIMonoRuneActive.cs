/*
 * @Description: 文武激活消耗
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    public partial class GUIMonoRuneActive : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        /// <summary>
        /// The object name is Win_HeroAscendCost, which does not follow the class name, so look the
        /// object up by this string.
        /// </summary>
        public static string objName { get { return "Win_HeroAscendCost"; } }
    }
}
