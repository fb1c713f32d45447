// The window's own fields that its methods use (the other half of GuiWndRechargeGiftBagList).
namespace SLGGame
{
    using System.Collections.Generic;
    using GarvaFen;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.Events;

    public partial class GuiWndRechargeGiftBagList
    {
        /// <summary>
        /// Six sub-panel references, each of a different panel class, held by the gift list window.
        /// </summary>
        private GuiWndSubFirstPay firstPayWnd;
        private GuiWndSubRechargeGift rechargeGiftWnd;
        private GuiWndSubMonthCard monthCardWnd;
        private GuiWndSubDiamondGift diamondGiftWnd;
        private GuiWndSubWeekGift weekGiftWnd;
        private GuiWndSubMonthGift monthGiftWnd;
        /// <summary>
        /// Gift entries in the GC2GS message type, the same element type that the sub-panel grid
        /// keeps in its own gifts list.
        /// </summary>
        private List<GC2GS.GC2GS_GiftInfo> gifts;
        /// <summary>
        /// The window's tab, as a RechargeGiftBagListWndTabType value.
        /// </summary>
        private RechargeGiftBagListWndTabType curTabType;
    }
}
