// The window's own fields that its methods use (the other half of GUIWndKingdomPersonalTitle).
namespace SLGGame
{
    public partial class GUIWndKingdomPersonalTitle
    {
        private GUIWndKingdomPersonalTitleContainer _m_wGUIWndKingdomPersonalTitleContainer;
        private WCGGuiWndSprite _m_wKing;
    }
}
