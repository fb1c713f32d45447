/*
 * @Description: GUI窗口“碎片”|GUI-GUIMonoItemMerge
 */



using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    public partial class GUIMonoItemMerge : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        /// <summary>
        /// The object name is Win_HeroCardMerge, not a name built from the class name, so search by
        /// this string.
        /// </summary>
        public static string objName { get { return "Win_HeroCardMerge"; } }
    }
}
