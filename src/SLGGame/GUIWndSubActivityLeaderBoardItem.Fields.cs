// The window's own fields that its methods use (the other half of GUIWndSubActivityLeaderBoardItem).
namespace SLGGame
{
    public partial class GUIWndSubActivityLeaderBoardItem
    {
        private WCGGuiWndSprite _m_wSptBg;
    }
}
