/*
 * @Desc: 关卡副线
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Basic window with no members of its own.
    /// </summary>
    public partial class GUIMonoSubLevel :_AALBasicUIWndMono
    {
    }
}
