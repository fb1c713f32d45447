// The window's own fields that its methods use (the other half of GuiWndRechargeGiftGridItem).
namespace SLGGame
{
    using System.Collections.Generic;
    using GC2GS;
    using SLGGame.RefData;
    using UnityEngine;
    using SLGGame;
    using GarvaFen;

    public partial class GuiWndRechargeGiftGridItem
    {
        /// <summary>
        /// Left and right discount sprites sit beside bgImg and saleBgImg, four WCGGuiWndSprite
        /// fields in all.
        /// </summary>
        private WCGGuiWndSprite leftDiscountIcon;
        private List<GUIWndBackpackItem> rewardItems;
        private WCGGuiWndSprite bgImg;
        private WCGGuiWndSprite saleBgImg;
        private WCGGuiWndSprite rightDiscountIcon;
        /// <summary>
        /// An int gift id kept alongside the full GC2GS_GiftInfo in gift.
        /// </summary>
        private int giftId1;
        private GC2GS.GC2GS_GiftInfo gift;
        private bool isUpdateTime;
        private bool isRealTime;
        private int remainTime;
        /// <summary>
        /// A second item list, of GuiWndRechargeGiftDiamonItem, separate from the
        /// GUIWndBackpackItem list in rewardItems.
        /// </summary>
        private List<GuiWndRechargeGiftDiamonItem> diamondItemList;
    }
}
