// The window's own fields that its methods use (the other half of GUIWndSubHeroPreview).
namespace SLGGame
{
    public partial class GUIWndSubHeroPreview
    {
        private WCGGuiWndSprite _m_wArmyType;
        private WCGGuiWndSprite _m_wCampType;
    }
}
