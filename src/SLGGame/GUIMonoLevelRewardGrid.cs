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
    /// Complete class, not partial, whose only content is the base closed over
    /// GUIMonoLevelRewardItem.
    /// </summary>
    public class GUIMonoLevelRewardGrid : _TALUGUIMonoContainerWnd<GUIMonoLevelRewardItem>
    {

    }
}
