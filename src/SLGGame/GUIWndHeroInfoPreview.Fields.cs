// The window's own fields that its methods use (the other half of GUIWndHeroInfoPreview).
namespace SLGGame
{
    public partial class GUIWndHeroInfoPreview
    {
        private WCGGuiWndSprite _m_wArmyType;
        private WCGGuiWndSprite _m_wCampType;
    }
}
