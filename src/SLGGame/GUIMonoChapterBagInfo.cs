/*
 * @Description: 章节信息
 */


using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    /// <summary>
    /// 章节信息大包窗口
    /// </summary>
    public partial class GUIMonoChapterBagInfo : _AALBasicUIWndMono
    {
        /// <summary>
        /// Both getters return fixed literals, and the object name here follows the class name with
        /// a Win_ prefix in place of GUIMono.
        /// </summary>
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_ChapterBagInfo"; } }
    }
}
