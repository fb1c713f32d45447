using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndBestowGrid
    {
        /// <summary> the members listed, one a row </summary>
        private List<GuildMemberInfo> memberList;
    }
}
