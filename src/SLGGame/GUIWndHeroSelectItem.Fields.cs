// The window's own fields that its methods use (the other half of GUIWndHeroSelectItem).
namespace SLGGame
{
    public partial class GUIWndHeroSelectItem
    {
        private WCGGuiWndSprite _m_SptCamp;
        private WCGGuiWndSprite _m_SptStyle;
    }
}
