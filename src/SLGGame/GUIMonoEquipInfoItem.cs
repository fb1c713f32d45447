/*
 * @Desc: 装备的物品展示类型
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    /// <summary>
    /// Reuses the backpack item grid entry for equipment display.
    /// </summary>
    public partial class GUIMonoEquipInfoItem : GUIMonoBackpackItem
    {

    }
}
