/*
 * @Desc: 战斗关卡  等级奖励
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    /// <summary>
    /// Grid item used inside the level reward container.
    /// </summary>
    public partial class GUIMonoLevelRewardItem : _TALUGUIMonoGridItem
    {

    }
}
