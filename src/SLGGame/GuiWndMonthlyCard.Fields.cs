// The window's own fields that its methods use (the other half of GuiWndMonthlyCard).
namespace SLGGame
{
    using GarvaFen;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    using XLua;

    public partial class GuiWndMonthlyCard
    {
        /// <summary>
        /// King and hero cards each keep an int id, a WCGPHPGameGoodsInfoConfig, a
        /// RefData.MonthGift and a reward grid; GuiWndSubMonthCard repeats the set with a second
        /// grid per card.
        /// </summary>
        private int kingMonthlyCardId;
        private GUIWndMonthlyCardHeroSelectGrid heroSelectGrid;
        private int heroMonthlyCardId;
        private WCGPHPGameGoodsInfoConfig heroMonthlyCardGoodsInfo;
        private RefData.MonthGift heroMonthlyCardRefdata;
        private GuiWndRechargeGiftBagDetailsGrid heroMonthlyCardRewardGrid;
        private WCGPHPGameGoodsInfoConfig kingMonthlyCardGoodsInfo;
        private RefData.MonthGift kingMonthlyCardRefdata;
        private GuiWndRechargeGiftBagDetailsGrid kingMonthlyCardRewardGrid;
        /// <summary>
        /// Only the hero card has icon and frame sprites and a hero select grid.
        /// </summary>
        private WCGGuiWndSprite heroCardIcon;
        private WCGGuiWndSprite heroCardFrame;
    }
}
