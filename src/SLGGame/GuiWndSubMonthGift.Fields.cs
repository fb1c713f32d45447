// The window's own fields that its methods use (the other half of GuiWndSubMonthGift).
namespace SLGGame
{
    using GarvaFen;

    public partial class GuiWndSubMonthGift
    {
        private GuiWndSubRechargeGiftGrid giftGrid;
    }
}
