/*
 * @Desc: 邮件item
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    /// <summary>
    /// 邮件item
    /// </summary>
    public partial class GUIMonoMailListItem : _AALBasicUIWndMono
    {
    }
}
