// The view's UI fields that its windows use (the other half of GuiMonoSubRechargeGiftGridItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoSubRechargeGiftGridItem
    {
        public GameObject buyBtn;
        public Text desTxt;
        public Text diamondNumTxt;
        public GameObject discountGo;
        public Text discountTxt;
        public Text nameTxt;
        public Text priceTxt;
        public GuiMonoRechargeGiftBagDetailsGrid rewardGrid;
        public Text timeTxt;
        public Image topBgImg;
    }
}
