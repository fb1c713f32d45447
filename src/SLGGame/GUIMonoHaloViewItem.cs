/*
 * @Desc: 光耀物品
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    /// <summary>
    /// 光耀奖励物品
    /// </summary>
    public partial class GUIMonoHaloViewItem : _AALBasicUIWndMono
    {
    }
}
