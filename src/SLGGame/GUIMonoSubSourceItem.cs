/*
 * @Description: Win_SubSource 物品来源界面 子窗口_AALBasicUIWndMono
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
    public partial class GUIMonoSubSourceItem : _AALBasicUIWndMono
    {

    }
}
