/*
 * @Desc: 七日奖励条
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    /// <summary>
    /// Complete class with no members, whose grid base is closed over GuiMonoDailyCheckinGridItem.
    /// </summary>
    public class GuiMonoDailyCheckinGrid : _TALUGUIMonoGridWnd<GuiMonoDailyCheckinGridItem>
    {

    }
}
