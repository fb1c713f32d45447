/*
 * @Desc: 光辉奖励预览ContainerWnd
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    /// <summary>
    /// Whole class, not partial, and it adds nothing, so its behaviour is that of the generic
    /// container base.
    /// </summary>
    public class GUIMonoSpecialGiftPreviewContainer : _TALUGUIMonoContainerWnd<GUIMonoSpecialGiftPreviewItem>
    {

    }
}
