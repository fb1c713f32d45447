/*
 * Grid window whose items are typed as GuiMonoRechargeGiftGridItem.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public class GuiMonoRechargeGiftGrid : _TALUGUIMonoGridWnd<GuiMonoRechargeGiftGridItem>
    {
    }
}
