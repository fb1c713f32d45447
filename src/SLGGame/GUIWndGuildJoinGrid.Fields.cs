using System.Collections.Generic;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndGuildJoinGrid
    {
        /// <summary> the guilds shown, one a slot </summary>
        private List<GuildApplyInfo> _m_lItemDataList;
    }
}
