// The window's own fields that its methods use (the other half of GUIWndHeroSelectNewItem).
namespace SLGGame
{
    public partial class GUIWndHeroSelectNewItem
    {
        private WCGGuiWndSprite _m_wSptTeam;
    }
}
