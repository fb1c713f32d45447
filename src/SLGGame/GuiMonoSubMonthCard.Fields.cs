// The view's UI fields that its windows use (the other half of GuiMonoSubMonthCard).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoSubMonthCard
    {
        /// <summary>
        /// The hero and king card fields mirror each other one for one. Keep both sets matching
        /// when changing one.
        /// </summary>
        public GameObject heroCardBtn;
        public Image heroCardFrameImg;
        public Image heroCardIconImg;
        public Text heroCardNameTxt;
        public GameObject heroCardNullGo;
        public GameObject heroMonthCardBuyBtn;
        public Text heroMonthCardFirstBuyPriceTxt;
        public GameObject heroMonthCardGetDailyRewardBtn;
        /// <summary>
        /// Each card has separate HaveBuy and NotBuy GameObjects.
        /// </summary>
        public GameObject heroMonthCardHaveBuyGo;
        public GameObject heroMonthCardNotBuyGo;
        public Text heroMonthCardPriceTxt;
        public Text heroMonthCardRewardCount;
        /// <summary>
        /// Each card has two reward grids of the same type, the plain one and the one ending in 2.
        /// </summary>
        public GuiMonoRechargeGiftBagDetailsGrid heroMonthCardRewardGrid;
        public GuiMonoRechargeGiftBagDetailsGrid heroMonthCardRewardGrid2;
        /// <summary>
        /// heroSelectGrid, selectHeroBtn and selectHeroGo have the same names and types as their
        /// counterparts in GuiMonoMonthlyCard.
        /// </summary>
        public GUIMonoMonthlyCardHeroSelectGrid heroSelectGrid;
        public GameObject kingMonthCardBuyBtn;
        public Text kingMonthCardFirstBuyPriceTxt;
        public GameObject kingMonthCardGetDailyRewardBtn;
        public GameObject kingMonthCardHaveBuyGo;
        public GameObject kingMonthCardNotBuyGo;
        public Text kingMonthCardPriceTxt;
        public Text kingMonthCardRewardCount;
        public GuiMonoRechargeGiftBagDetailsGrid kingMonthCardRewardGrid;
        public GuiMonoRechargeGiftBagDetailsGrid kingMonthCardRewardGrid2;
        public GameObject selectHeroBtn;
        public GameObject selectHeroGo;
    }
}
