/*
 * @Desc: 战报 - 侦查记录 - 武将属性
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    /// <summary>
    /// 记录武将属性
    /// </summary>
    public partial class GUIMonoRecordHeroItem : _AALBasicUIWndMono
    {
    }
}
