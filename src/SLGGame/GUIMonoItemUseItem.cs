/*
 * @Desc: 物品使用的道具
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;
namespace SLGGame
{
    /// <summary>
    /// 物品使用的道具
    /// </summary>
    public partial class GUIMonoItemUseItem : _AALBasicUIWndMono
    {
    }
}
