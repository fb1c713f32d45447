/*
 * @Desc: 购买钻石列表item
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    /// <summary>
    /// Grid item shown inside the recharge shop grid.
    /// </summary>
    public partial class GUIMonoRechargeShopItem : _TALUGUIMonoGridItem
    {

    }
}
