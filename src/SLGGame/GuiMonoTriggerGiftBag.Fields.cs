// The view's UI fields that its windows use (the other half of GuiMonoTriggerGiftBag).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoTriggerGiftBag
    {
        public Image bgImg;
        public GameObject closeBtn;
        public Text desTxt;
        public Text nameTxt;
        /// <summary>
        /// The oneReward fields carry one item grid and one buy button, while the twoReward fields
        /// carry two grids and two buy buttons.
        /// </summary>
        public GameObject oneRewardBuyBtn;
        public GameObject oneRewardGo;
        /// <summary>
        /// Typed as the Mono details grid; GuiWndTriggerGiftBag keeps same-named grid fields typed
        /// GuiWndRechargeGiftBagDetailsGrid.
        /// </summary>
        public GuiMonoRechargeGiftBagDetailsGrid oneRewardItemGrid;
        public Text timeTxt;
        public Toggle togPrefab;
        public GameObject togRootGo;
        /// <summary>
        /// One stage text and one price text serve both two-reward buy buttons.
        /// </summary>
        public Text twoRewardBtnStageTxt;
        public GameObject twoRewardBuyBtn1;
        public GameObject twoRewardBuyBtn2;
        public GameObject twoRewardGo;
        public GuiMonoRechargeGiftBagDetailsGrid twoRewardItemGrid1;
        public GuiMonoRechargeGiftBagDetailsGrid twoRewardItemGrid2;
        public Text twoRewardPriceTxt;
    }
}
