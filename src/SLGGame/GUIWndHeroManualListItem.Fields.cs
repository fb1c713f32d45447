namespace SLGGame
{
    public partial class GUIWndHeroManualListItem
    {
        private GUIWndBackpackItem _m_wItem;
        private WCGGuiWndSprite _m_wSptStyle;
        private WCGGuiWndSprite _m_wSptCamp;
        private WCGGuiWndSprite imgBgLv;
        /// <summary> the hero card chip shown; kept when a null one is set </summary>
        private ItemReward item;
        /// <summary> run with the chip when its button is clicked (the grid adds its handler) </summary>
        public System.Action<ItemReward> _m_dClickItemDelegate;
    }
}
