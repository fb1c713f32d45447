/*
 * @Desc: 资源礼包批量使用物品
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
    public partial class GUIMonoResBundleUseItem : _AALBasicUIWndMono
    {
    }
}
