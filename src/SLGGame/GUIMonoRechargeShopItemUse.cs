/*
 * @Desc: 购买钻石列表item--购买操作
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    public partial class GUIMonoRechargeShopItemUse : _AALBasicUIWndMono
    {
        /// <summary>
        /// Has its own object name, Win_RechargeShopItemUse, but shares the path of RechargeShop
        /// and every other window here.
        /// </summary>
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_RechargeShopItemUse"; } }
    }
}
