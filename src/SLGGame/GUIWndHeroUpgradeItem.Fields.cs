// The window's own fields that its methods use (the other half of GUIWndHeroUpgradeItem).
namespace SLGGame
{
    public partial class GUIWndHeroUpgradeItem
    {
        private WCGGuiWndSprite _m_HeroIcon;
        private WCGGuiWndSprite _m_IconFrame;
        /// <summary> the levels gained, played one by one, and the bar's end value </summary>
        private int _m_AddLevel;
        private float _m_FinallyVale;
    }
}
