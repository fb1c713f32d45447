namespace SLGGame
{
    public partial class GUIWndGuildApplyedListItem
    {
        /// <summary> the guild of the row, set by SetItem </summary>
        public GuildInfo info;
        /// <summary> run with the row's guild when it is clicked (the grid adds its handler) </summary>
        public System.Action<GuildInfo> _m_dClickItemDelegate;
    }
}
