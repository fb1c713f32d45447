// The view's UI fields that its windows use (the other half of GuiMonoRechargeGiftGridItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoRechargeGiftGridItem
    {
        public Image bgImg;
        public GameObject buyBtn;
        public GameObject detailsBtn;
        /// <summary>
        /// diamondBagGo and giftBagGo are two separate GameObjects.
        /// </summary>
        public GameObject diamondBagGo;
        /// <summary>
        /// diamondItemList and rewardItems are arrays. Their length is fixed once created, and
        /// indexing past it throws IndexOutOfRangeException.
        /// </summary>
        public GuiMonoRechargeGiftDiamonItem[] diamondItemList;
        public Text diamondNumTxt;
        public GameObject discountGo;
        public Text discountTxt;
        public GameObject giftBagGo;
        public GameObject infoGo;
        /// <summary>
        /// The left discount image, info object and tips object mirror the right ones, while tipsGo
        /// and infoGo are separate objects again.
        /// </summary>
        public Image leftDiscountImg;
        public GameObject leftInfoGo;
        public GameObject leftTipsGo;
        public Text nameTxt;
        public Text priceTxt;
        public GUIMonoBackpackItem[] rewardItems;
        public Image rightDiscountImg;
        public GameObject rightInfoGo;
        public GameObject rightTipsGo;
        public Image saleImg;
        public Text saleTxt;
        public Text tagTxt;
        public Text timeTxt;
        public GameObject tipsGo;
    }
}
