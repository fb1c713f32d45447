// The window's own fields that its methods use (the other half of GUIWndLeaderBoardInfo).
namespace SLGGame
{
    public partial class GUIWndLeaderBoardInfo
    {
        private WCGGuiWndSprite _m_sIcon;
        private GUIWndSubGuildFlag _m_wFlag;
    }
}
