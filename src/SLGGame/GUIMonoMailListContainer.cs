/*
 * @Desc: 邮件
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    /// <summary>
    /// 邮件coentaneWnd
    /// </summary>
    public class GUIMonoMailListContainer : _TALUGUIMonoContainerWnd<GUIMonoMailListItem>
    {

    }
}
