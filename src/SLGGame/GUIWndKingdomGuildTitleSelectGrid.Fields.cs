using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndKingdomGuildTitleSelectGrid
    {
        /// <summary> the guilds listed, one a row </summary>
        private List<GuildInfo> guildList;
    }
}
