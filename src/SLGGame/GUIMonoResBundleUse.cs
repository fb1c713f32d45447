/*
 * @Desc: 资源礼包列表使用
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    public partial class GUIMonoResBundleUse : _AALBasicUIWndMono
    {
        /// <summary>
        /// Static and constant, readable without an instance, and returning the same strings on
        /// every call.
        /// </summary>
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_ResBundleUse"; } }

    }
}
