// The window's own fields that its methods use (the other half of GUIWndHeroUpgradeItem).
namespace SLGGame
{
    public partial class GUIWndHeroUpgradeItem
    {
        private WCGGuiWndSprite _m_HeroIcon;
        private WCGGuiWndSprite _m_IconFrame;
    }
}
