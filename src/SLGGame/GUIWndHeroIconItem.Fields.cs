// The window's own fields that its methods use (the other half of GUIWndHeroIconItem).
namespace SLGGame
{
    public partial class GUIWndHeroIconItem
    {
        private WCGGuiWndSprite _m_wSptTeam;
    }
}
