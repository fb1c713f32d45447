/*
 * @Description: Item container,backpack item
 */

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    /// <summary>
    /// Grid item used by backpack, reward and equipment grids.
    /// </summary>
    public partial class GUIMonoBackpackItem : _TALUGUIMonoGridItem
    {

    }
}
