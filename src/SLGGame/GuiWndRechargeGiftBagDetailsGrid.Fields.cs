// The window's own fields that its methods use (the other half of GuiWndRechargeGiftBagDetailsGrid).
namespace SLGGame
{
    using GarvaFen;
    using System;
    using System.Collections.Generic;

    public partial class GuiWndRechargeGiftBagDetailsGrid
    {
        private bool isShowName;
        private bool isShowExtraGift;
        private List<int> rewardIdList;
        private List<int> rewardNumList;
    }
}
