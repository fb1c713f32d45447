namespace SLGGame
{
    public partial class GUIWndGuildJoinListItem
    {
        /// <summary> the guild of the row, set by SetItem </summary>
        public GuildApplyInfo info;
        /// <summary> run with the row's guild when it is clicked (the grid adds its handler) </summary>
        public System.Action<GuildApplyInfo> _m_dClickItemDelegate;
    }
}
