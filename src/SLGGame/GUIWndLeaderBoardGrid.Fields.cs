// The window's own fields that its methods use (the other half of GUIWndLeaderBoardGrid).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndLeaderBoardGrid
    {
        private List<GC2GS.GC2GS_Arena1OpponestInfo> _m_lArenaList;
        private List<LeaderBoardGuildInfo> _m_lGuildList;
        private List<LeaderBoardPlayerInfo> _m_lPlayerList;
        /// <summary> whether the rows show players or guilds </summary>
        private LeaderBoardType _m_vGridType;
    }
}
