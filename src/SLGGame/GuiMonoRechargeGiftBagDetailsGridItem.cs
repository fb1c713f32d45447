using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// Declares no members; all behaviour comes from _TALUGUIMonoGridItem.
    /// </summary>
    public partial class GuiMonoRechargeGiftBagDetailsGridItem : _TALUGUIMonoGridItem
    {
    }
}
