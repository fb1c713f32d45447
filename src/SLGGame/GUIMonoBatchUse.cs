/*
 * @Description: 详细信息页的批量使用| Source Window - GUIMonoBatchUse
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    public partial class GUIMonoBatchUse : _AALBasicUIWndMono
    {
        /// <summary>
        /// Static, so it can be read from the type without an instance, and the path is shared by
        /// every window here.
        /// </summary>
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_BatchUse"; } }


    }
}
