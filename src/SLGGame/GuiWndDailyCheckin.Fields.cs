/*
 * Adds one private field to GuiWndDailyCheckin: a GuiWndDailyCheckinGrid reward grid.
 */
namespace SLGGame
{
    public partial class GuiWndDailyCheckin
    {
        private GuiWndDailyCheckinGrid rewardGird;
    }
}
