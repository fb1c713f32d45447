namespace SLGGame
{
    public partial class GUIWndHeroIconListItem
    {
        private GUIWndHeroIconItem wndHeroIconItem;
        private WCGGuiWndSprite _m_wSptStyle;
        private WCGGuiWndSprite _m_wSptCamp;
        /// <summary> the hero shown; kept when a null hero is set </summary>
        private HeroModule.DataHero heroData;
        /// <summary> run with the hero when the item is clicked (the grid adds its handler) </summary>
        public System.Action<HeroModule.DataHero> _m_dClickItemDelegate;
    }
}
