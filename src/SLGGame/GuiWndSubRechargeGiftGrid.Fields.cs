// The window's own fields that its methods use (the other half of GuiWndSubRechargeGiftGrid).
namespace SLGGame
{
    using UnityEngine;
    using GarvaFen;
    using System.Collections.Generic;
    using GC2GS;
    using System;

    public partial class GuiWndSubRechargeGiftGrid
    {
        private List<GC2GS.GC2GS_GiftInfo> gifts;
    }
}
