/*
 * @Desc: 武将升级内容
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

using GarvaFen;
using GameScript;

namespace SLGGame
{
    /// <summary>
    /// Grid item used inside the hero upgrade container.
    /// </summary>
    public partial class GUIMonoHeroUpgradeItem : _TALUGUIMonoGridItem
    {
    }
}
