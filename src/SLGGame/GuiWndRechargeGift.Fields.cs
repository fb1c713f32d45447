// The window's own fields that its methods use (the other half of GuiWndRechargeGift).
namespace SLGGame
{
    using GarvaFen;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using Object = UnityEngine.Object;
    using GC2GS;

    public partial class GuiWndRechargeGift
    {
        private List<GC2GS.GC2GS_GiftInfo> gifts;
        private GuiWndRechargeGiftGrid rechargeGiftGird;
    }
}
