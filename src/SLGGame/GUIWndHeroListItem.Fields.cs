namespace SLGGame
{
    public partial class GUIWndHeroListItem
    {
        private GUIWndHeroIconItem wndHeroIconItem;
        private WCGGuiWndSprite _m_wSptStyle;
        private WCGGuiWndSprite _m_wSptCamp;
        private WCGGuiWndSprite _m_wSptTeam;
        /// <summary> the hero shown; kept when a null hero is set </summary>
        private HeroModule.DataHero boHero;
        /// <summary> whether the cell is ticked for the pub task </summary>
        private bool isSelect;
    }
}
