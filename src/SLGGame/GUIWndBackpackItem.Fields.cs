// The window's own fields that its methods use (the other half of GUIWndBackpackItem).
namespace SLGGame
{
    public partial class GUIWndBackpackItem
    {
        private WCGGuiWndSprite _m_wIconQuality;
        private WCGGuiWndSprite _m_wIconBg;
        private WCGGuiWndSprite _m_wIcon;
        /// <summary> the item shown, as an item and as a reward </summary>
        private ItemInfo itemData;
        private ItemReward itemRewardData;
        /// <summary> run with this slot when it is clicked (the grid or window sets it) </summary>
        public System.Action<GUIWndBackpackItem> _m_dClickItemDelegate;
    }
}
