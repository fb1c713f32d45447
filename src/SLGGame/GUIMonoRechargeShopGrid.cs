/*
 *@Desc: 购买钻石列表
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    /// <summary>
    /// Whole class, adding nothing: the generic grid base is closed over GUIMonoRechargeShopItem.
    /// </summary>
    public class GUIMonoRechargeShopGrid : _TALUGUIMonoGridWnd<GUIMonoRechargeShopItem>
    {

    }
}
