// The window's own fields that its methods use (the other half of GuiWndSubDiamondGift).
namespace SLGGame
{
    using GC2GS;
    using SLGGame.RefData;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using GarvaFen;

    public partial class GuiWndSubDiamondGift
    {
        private List<GuiWndRechargeGiftDiamonItem> diamondItemList;
    }
}
