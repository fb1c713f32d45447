// The view's UI fields that its windows use (the other half of GuiMonoRechargeGiftBagDetails).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoRechargeGiftBagDetails
    {
        public Image bgImg;
        public GameObject buyBtn;
        public GameObject closeBtn;
        public Text desTxt;
        public Text diamondNumTxt;
        public GuiMonoRechargeGiftBagDetailsGrid grid;
        public Text nameTxt;
        public Text priceTxt;
        public Text timeTxt;
    }
}
