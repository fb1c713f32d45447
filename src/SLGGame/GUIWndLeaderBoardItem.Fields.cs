// The window's own fields that its methods use (the other half of GUIWndLeaderBoardItem).
namespace SLGGame
{
    public partial class GUIWndLeaderBoardItem
    {
        private WCGGuiWndSprite _m_sBg;
        private WCGGuiWndSprite _m_sIcon;
        private WCGGuiWndSprite _m_sRank;
        private GUIWndSubGuildFlag _m_wGuildFlag;
    }
}
