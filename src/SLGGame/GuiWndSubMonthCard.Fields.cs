// The window's own fields that its methods use (the other half of GuiWndSubMonthCard).
namespace SLGGame
{
    using System.Collections.Generic;
    using GarvaFen;

    public partial class GuiWndSubMonthCard
    {
        /// <summary>
        /// Mirrors GuiWndMonthlyCard's king and hero card fields and adds a second reward grid for
        /// each card: kingMonthlyCardRewardGrid2 and heroMonthlyCardRewardGrid2.
        /// </summary>
        private GuiWndRechargeGiftBagDetailsGrid kingMonthlyCardRewardGrid2;
        /// <summary>
        /// Same GUIWndMonthlyCardHeroSelectGrid type as GuiWndMonthlyCard.heroSelectGrid; the hero
        /// icon and frame sprites are likewise repeated.
        /// </summary>
        private GUIWndMonthlyCardHeroSelectGrid heroSelectGrid;
        private WCGGuiWndSprite heroCardIcon;
        private WCGGuiWndSprite heroCardFrame;
        private RefData.MonthGift heroMonthlyCardRefdata;
        /// <summary>
        /// Card ids are plain ints, kept separate from the RefData.MonthGift rows and the goods
        /// configs.
        /// </summary>
        private int heroMonthlyCardId;
        private WCGPHPGameGoodsInfoConfig heroMonthlyCardGoodsInfo;
        private GuiWndRechargeGiftBagDetailsGrid heroMonthlyCardRewardGrid;
        private GuiWndRechargeGiftBagDetailsGrid heroMonthlyCardRewardGrid2;
        private int kingMonthlyCardId;
        private RefData.MonthGift kingMonthlyCardRefdata;
        private WCGPHPGameGoodsInfoConfig kingMonthlyCardGoodsInfo;
        private GuiWndRechargeGiftBagDetailsGrid kingMonthlyCardRewardGrid;
    }
}
