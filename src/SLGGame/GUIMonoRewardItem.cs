/*
 * @Desc: 奖励物品展示类型
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    /// <summary>
    /// Non-partial subclass of GUIMonoBackpackItem that adds no members.
    /// </summary>
    public class GUIMonoRewardItem : GUIMonoBackpackItem
    {

    }
}
