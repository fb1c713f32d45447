namespace SLGGame
{
    public partial class GUIWndGuildManage
    {
        /// <summary> what the player's job may do </summary>
        private RefData.GuildJurisdictionDoc refJurisdiction;
    }
}
