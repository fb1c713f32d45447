using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using SLG.Rule;
using FixMath.NET;

namespace SLGGame
{
    /// <summary>
    /// Item class with no members of its own; everything it does comes from _TALUGUIMonoGridItem.
    /// </summary>
    public partial class GuiMonoBuildingInfoItem : _TALUGUIMonoGridItem
    {
    }
}
