namespace SLGGame
{
    public partial class GUIWndGuildInviteListItem
    {
        /// <summary> the guild of the row, set by SetItem </summary>
        public GuildInvitationInfo info;
        /// <summary> run with the row's guild when it is clicked (the grid adds its handler) </summary>
        public System.Action<GuildInvitationInfo> _m_dClickItemDelegate;
    }
}
