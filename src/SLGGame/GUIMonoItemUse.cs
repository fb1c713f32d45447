/*
 * @Desc: 物品使用
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    public partial class GUIMonoItemUse : _AALBasicUIWndMono
    {
        /// <summary>
        /// Fixed, static strings, so renaming the object in the asset means changing objName here
        /// to match.
        /// </summary>
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_ItemUse"; } }
    }
}
