// The window's own fields that its methods use (the other half of GUIWndHeroIconItem).
namespace SLGGame
{
    public partial class GUIWndHeroIconItem
    {
        private WCGGuiWndSprite _m_wSptTeam;
        private WCGGuiWndSprite imgHeroBg;
        private WCGGuiWndSprite imgHeroIcon;
        private WCGGuiWndSprite imgFrame;
        private WCGGuiWndSprite imgBgLv;
    }
}
