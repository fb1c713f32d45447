// The view's UI fields that its windows use (the other half of GuiMonoSubRechargeGift).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoSubRechargeGift
    {
        public GameObject dayRewardBtn;
        public GameObject dayRewardGetGo;
        public GuiMonoSubRechargeGiftGrid giftGrid;
        public GameObject nullGo;
    }
}
