// The window's own fields that its methods use (the other half of GUIWndKingdomPersonalTitleItem).
namespace SLGGame
{
    public partial class GUIWndKingdomPersonalTitleItem
    {
        private WCGGuiWndSprite _m_wPlayerTitle;
    }
}
