// The view's UI fields that its windows use (the other half of GuiMonoSubWeekGift).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoSubWeekGift
    {
        public GuiMonoSubRechargeGiftGrid giftGrid;
        public GameObject nullGo;
    }
}
