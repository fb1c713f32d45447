// The view's UI fields that its windows use (the other half of GuiMonoRechargeGiftDiamonItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoRechargeGiftDiamonItem
    {
        public GameObject bagBuyBtn;
        public Text bagDiamondNumTxt;
        public Text bagPriceTxt;
        public GUIMonoBackpackItem bagRewardItem;
    }
}
