/*
 * @Desc: 武将升级内容容器
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;
namespace SLGGame
{
    /// <summary>
    /// Not partial, so this is the whole class and all of its behaviour is inherited.
    /// </summary>
    public class GUIMonoHeroUpgradeGrid : _TALUGUIMonoContainerWnd<GUIMonoHeroUpgradeItem>
    {
    }
}
