// The window's own fields that its methods use (the other half of GuiWndRechargeGiftDiamonItem).
namespace SLGGame
{
    using GarvaFen;
    using UnityEngine;

    public partial class GuiWndRechargeGiftDiamonItem
    {
        private GC2GS.GC2GS_GiftInfo gift;
        private int giftId;
        private GUIWndBackpackItem rewardItem;
    }
}
