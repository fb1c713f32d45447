/*
 * @Desc: 侦查记录 - 详细信息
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
    public partial class GUIMonoSubSpiedOnRecord : _AALBasicUIWndMono
    {
    }
}
