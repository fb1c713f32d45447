using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// Declares no members; serves as the item type of GuiMonoRechargeGiftGrid.
    /// </summary>
    public partial class GuiMonoRechargeGiftGridItem : _TALUGUIMonoGridItem
    {
    }
}
