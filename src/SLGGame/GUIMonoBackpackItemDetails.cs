/*
 * @Description: pop-up window 物品使用窗口
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    /// <summary>
    /// Basic UI window with no members of its own.
    /// </summary>
    public partial class GUIMonoBackpackItemDetails : _AALBasicUIWndMono
    {
    }
}
