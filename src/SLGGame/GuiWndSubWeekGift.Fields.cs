// The window's own fields that its methods use (the other half of GuiWndSubWeekGift).
namespace SLGGame
{
    using GarvaFen;
    using GC2GS;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public partial class GuiWndSubWeekGift
    {
        private GuiWndSubRechargeGiftGrid giftGrid;
    }
}
