// The view's UI fields that its windows use (the other half of GuiMonoMonthlyCard).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoMonthlyCard
    {
        public GameObject closeBtn;
        /// <summary>
        /// The hero and king fields form two mirrored sets. Each has a buy button and text, diamond
        /// text, a get object, gift and reward buttons, reward count texts, and a tip with its
        /// close button, object and grid. Keep the two sets matching when changing one.
        /// </summary>
        public GameObject heroCardBtn;
        /// <summary>
        /// heroCardFrameImg and heroCardIconImg are Image components, while heroCardNullGo is a
        /// separate GameObject.
        /// </summary>
        public Image heroCardFrameImg;
        public Image heroCardIconImg;
        public Text heroCardNameTxt;
        public GameObject heroCardNullGo;
        public GameObject heroMonthlyCardBuyBtn;
        public Text heroMonthlyCardBuyTxt;
        public Text heroMonthlyCardDiamondNumTxt;
        public GameObject heroMonthlyCardGetGo;
        public GameObject heroMonthlyCardGiftBtn;
        public GameObject heroMonthlyCardRewardBtn;
        public Text heroMonthlyCardRewardCountDesTxt;
        public Text heroMonthlyCardRewardCountTxt;
        public GameObject heroMonthlyCardTipCloseBtn;
        public GameObject heroMonthlyCardTipGo;
        /// <summary>
        /// heroMonthlyCardTipGrid and kingMonthlyCardTipGrid share the
        /// GuiMonoRechargeGiftBagDetailsGrid type.
        /// </summary>
        public GuiMonoRechargeGiftBagDetailsGrid heroMonthlyCardTipGrid;
        /// <summary>
        /// heroSelectGrid goes with selectHeroBtn and selectHeroGo, both GameObjects.
        /// </summary>
        public GUIMonoMonthlyCardHeroSelectGrid heroSelectGrid;
        public GameObject kingMonthlyCardBuyBtn;
        public Text kingMonthlyCardBuyTxt;
        public Text kingMonthlyCardDiamondNumTxt;
        public GameObject kingMonthlyCardGetGo;
        public GameObject kingMonthlyCardGiftBtn;
        public GameObject kingMonthlyCardRewardBtn;
        public Text kingMonthlyCardRewardCountDesTxt;
        public Text kingMonthlyCardRewardCountTxt;
        public GameObject kingMonthlyCardTipCloseBtn;
        public GameObject kingMonthlyCardTipGo;
        public GuiMonoRechargeGiftBagDetailsGrid kingMonthlyCardTipGrid;
        public GameObject selectHeroBtn;
        public GameObject selectHeroGo;
    }
}
