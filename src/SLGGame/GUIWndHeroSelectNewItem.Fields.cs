// The window's own fields that its methods use (the other half of GUIWndHeroSelectNewItem).
namespace SLGGame
{
    public partial class GUIWndHeroSelectNewItem
    {
        private WCGGuiWndSprite _m_wSptTeam;
        private WCGGuiWndSprite imgHeroIcon;
        private WCGGuiWndSprite imgFrame;
        private WCGGuiWndSprite imgBgLv;
        private WCGGuiWndSprite imgCamp;
        private WCGGuiWndSprite imgArmy;
        /// <summary> the hero shown; kept when an empty slot is set </summary>
        private HeroModule.DataHero heroData;
        /// <summary> run with this item when it is clicked (the grid adds its handler) </summary>
        public System.Action<GUIWndHeroSelectNewItem> _m_dClickItemDelegate;
    }
}
