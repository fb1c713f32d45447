using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;
namespace SLGGame
{
    /// <summary>
    /// 物品使用的道具列表
    /// </summary>
    public class GUIMonoItemUseContainer : _TALUGUIMonoContainerWnd<GUIMonoItemUseItem>
    {

    }
}
