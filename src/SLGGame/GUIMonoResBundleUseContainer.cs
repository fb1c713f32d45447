/*
 * @Desc: 批量使用列表
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;
namespace SLGGame
{
    /// <summary>
    /// Container window holding GUIMonoResBundleUseItem entries.
    /// </summary>
    public partial class GUIMonoResBundleUseContainer : _TALUGUIMonoContainerWnd<GUIMonoResBundleUseItem>
    {

    }
}
