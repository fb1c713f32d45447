// The window's own fields that its methods use (the other half of GuiWndTriggerGiftBag).
namespace SLGGame
{
    using GarvaFen;
    using FixedPointMath;
    using SLGGame;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public partial class GuiWndTriggerGiftBag
    {
        private RefData.TriggerGiftDoc refdata;
        /// <summary>
        /// Wnd-side grids that match by name the oneReward and twoReward grid groups on
        /// GuiMonoTriggerGiftBag; isTwoReward is the flag named for that split.
        /// </summary>
        private GuiWndRechargeGiftBagDetailsGrid oneRewardItemGrid;
        private GuiWndRechargeGiftBagDetailsGrid twoRewardItemGrid1;
        private GuiWndRechargeGiftBagDetailsGrid twoRewardItemGrid2;
        private WCGGuiWndSprite bg;
        private int frames;
        /// <summary>
        /// Toggle wrappers held in a list, with an int index kept beside it.
        /// </summary>
        private List<GuiWndTriggerGiftBagTog> togList;
        private int index;
        /// <summary>
        /// Typed GC2GS_TriggerGiftInfo, not the GC2GS_GiftInfo that the recharge gift windows hold.
        /// </summary>
        private GC2GS.GC2GS_TriggerGiftInfo giftInfo;
        private bool isNeedUpdateTime;
        private int giftId;
        private WCGPHPGameGoodsInfoConfig sdkGoodsInfo;
        private bool isTwoReward;
        private int remainTime;
    }
}
