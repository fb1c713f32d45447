// The window's own fields that its methods use (the other half of GUIWndEquipInfoItem).
namespace SLGGame
{
    public partial class GUIWndEquipInfoItem
    {
        private WCGGuiWndSprite _m_wIconQuality;
        private WCGGuiWndSprite _m_wIcon;
        private WCGGuiWndSprite _m_wIconBg;
        /// <summary> the equipment shown; null for an empty slot </summary>
        private EquipmentInfo info;
        /// <summary> run with this item when it is clicked (the grid adds its handler) </summary>
        public System.Action<GUIWndEquipInfoItem> _m_dClickItemDelegate;
    }
}
