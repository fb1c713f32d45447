/*
 * Grid window whose items are typed as GuiMonoSubRechargeGiftGridItem.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public class GuiMonoSubRechargeGiftGrid : _TALUGUIMonoGridWnd<GuiMonoSubRechargeGiftGridItem>
    {
    }
}
