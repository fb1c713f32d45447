// The view's UI fields that its windows use (the other half of GuiMonoSubMonthGift).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoSubMonthGift
    {
        public GuiMonoSubRechargeGiftGrid giftGrid;
        public GameObject nullGo;
    }
}
