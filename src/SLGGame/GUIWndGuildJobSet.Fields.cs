namespace SLGGame
{
    public partial class GUIWndGuildJobSet
    {
        /// <summary> the member whose job is set (OpenGuildJobSet) </summary>
        private GuildMemberInfo memberInfo;
        /// <summary> what the player's own job may do </summary>
        private SLGGame.RefData.GuildJurisdictionDoc refJurisdiction;
    }
}
