// The window's own fields that its methods use (the other half of GuiWndRechargeGiftBagDetails).
namespace SLGGame
{
    using GarvaFen;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    using Object = UnityEngine.Object;
    using GC2GS;
    using SLGGame.RefData;
    using System;

    public partial class GuiWndRechargeGiftBagDetails
    {
        private WCGGuiWndSprite bgImg;
        private GuiWndRechargeGiftBagDetailsGrid rewardGird;
        private GC2GS.GC2GS_GiftInfo gift;
        private WCGPHPGameGoodsInfoConfig sdkGoodsInfo;
        /// <summary>
        /// isUpdateTime, isRealTime and remainTime also appear, with the same types, in
        /// GuiWndRechargeGiftGridItem.
        /// </summary>
        private bool isUpdateTime;
        private bool isRealTime;
        private int remainTime;
        /// <summary>
        /// Ids and counts live in two int lists, so any code that pairs them by index needs both
        /// lists to be the same length.
        /// </summary>
        private List<int> rewardIdList;
        private List<int> rewardNumList;
    }
}
