/*
 * @Desc: 商品
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    /// <summary>
    /// Basic window with no members of its own.
    /// </summary>
    public partial class GUIMonoMerchantmanSubItem : _AALBasicUIWndMono
    {
    }
}
