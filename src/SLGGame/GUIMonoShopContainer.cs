/*
 * @Desc: 商店 - 奖励
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;
namespace SLGGame
{
    /// <summary>
    /// Not partial, so the whole class is this generic base closed over GUIMonoShopItem.
    /// </summary>
    public class GUIMonoShopContainer : _TALUGUIMonoContainerWnd<GUIMonoShopItem>
    {

    }
}
