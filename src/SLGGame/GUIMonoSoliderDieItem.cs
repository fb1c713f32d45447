/*
 * @Desc: 战报 - 侦查记录 - 士兵死亡统计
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
    public partial class GUIMonoSoliderDieItem : _AALBasicUIWndMono
    {
    }
}
