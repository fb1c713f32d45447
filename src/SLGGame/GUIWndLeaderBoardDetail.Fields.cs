// The window's own fields that its methods use (the other half of GUIWndLeaderBoardDetail).
namespace SLGGame
{
    public partial class GUIWndLeaderBoardDetail
    {
        private WCGGuiWndSprite _m_sIcon;
        private GUIWndSubGuildFlag _m_wGuildFlag;
    }
}
