/*
 * @Desc: 七日奖励
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    /// <summary>
    /// Grid item used inside the daily check-in grid.
    /// </summary>
    public partial class GuiMonoDailyCheckinGridItem : _TALUGUIMonoGridItem
    {

    }
}
