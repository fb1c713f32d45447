/*
 * @Desc: 侦查记录
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    /// <summary>
    /// 侦查记录
    /// </summary>
    public partial class GUIMonoSubSpiedOnItem : _AALBasicUIWndMono
    {
    }
}
