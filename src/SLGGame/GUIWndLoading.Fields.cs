// The window's own fields that its methods use (the other half of GUIWndLoading).
namespace SLGGame
{
    public partial class GUIWndLoading
    {
        private WCGGuiWndSprite _m_wArmyType;
        private WCGGuiWndSprite _m_wCampType;
    }
}
