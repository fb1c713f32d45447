using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndKingdomPersonalTitleSelectGrid
    {
        /// <summary> true to list other players (playerInfoList), false the guild's members </summary>
        private bool _m_vIsOther;
        private List<GuildMemberInfo> memberInfoList;
        private List<PlayerBaseInfo> playerInfoList;
    }
}
