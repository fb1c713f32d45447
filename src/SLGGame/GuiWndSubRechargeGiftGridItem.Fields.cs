// The window's own fields that its methods use (the other half of GuiWndSubRechargeGiftGridItem).
namespace SLGGame
{
    using GarvaFen;
    using GC2GS;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GuiWndSubRechargeGiftGridItem
    {
        private bool isUpdateTime;
        private bool isRealTime;
        private int giftId1;
        private int remainTime;
        private GC2GS.GC2GS_GiftInfo gift;
        private WCGGuiWndSprite topBg;
        private GuiWndRechargeGiftBagDetailsGrid rewardGrid;
    }
}
