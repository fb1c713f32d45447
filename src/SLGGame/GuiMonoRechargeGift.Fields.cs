// The view's UI fields that its windows use (the other half of GuiMonoRechargeGift).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoRechargeGift
    {
        public GameObject clickGo;
        public GameObject closeBtn;
        public GuiMonoRechargeGiftGrid grid;
    }
}
