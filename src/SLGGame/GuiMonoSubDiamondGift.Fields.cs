// The view's UI fields that its windows use (the other half of GuiMonoSubDiamondGift).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoSubDiamondGift
    {
        public GuiMonoRechargeGiftDiamonItem[] diamondItemList;
    }
}
