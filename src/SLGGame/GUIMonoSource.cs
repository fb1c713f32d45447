/*
 * @Description: Win_Source 物品来源界面 _AALBasicUIWndMono
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    public partial class GUIMonoSource : _AALBasicUIWndMono
    {
        /// <summary>
        /// Static read-only strings, where Win_Source is the object name and the path is common to
        /// all windows.
        /// </summary>
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_Source"; } }
    }
}
