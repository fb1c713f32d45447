// The window's own fields that its methods use (the other half of GUIWndKingdomGuildTitleItem).
namespace SLGGame
{
    public partial class GUIWndKingdomGuildTitleItem
    {
        private GUIWndSubGuildFlag _m_wGuildFlag;
        private WCGGuiWndSprite _m_wPlayerTitle;
    }
}
