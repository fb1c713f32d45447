// The window's own fields that its methods use (the other half of GUIWndLeaderBoardItem).
using GC2GS;

namespace SLGGame
{
    public partial class GUIWndLeaderBoardItem
    {
        private WCGGuiWndSprite _m_sBg;
        private WCGGuiWndSprite _m_sIcon;
        private WCGGuiWndSprite _m_sRank;
        private GUIWndSubGuildFlag _m_wGuildFlag;
        private GUIWndSubTitleIcon _m_vTitleIcon;
        /// <summary> which RefreshItem ran last; the row's click and power text follow it </summary>
        private LeaderBoardType _m_vGridType;
        private LeaderBoardPlayerInfo _m_vPlayerInfo;
        private LeaderBoardGuildInfo _m_vGuildInfo;
        private GC2GS_Arena1OpponestInfo _m_vArenaInfo;
    }
}
