namespace SLGGame
{
    public partial class GUIWndGuildNoneBehavior
    {
        // the four pages for a player outside a guild
        private GUIWndSubGuildJoin subWndJoin;
        private GUIWndSubGuildCreate subWndCreate;
        private GUIWndSubGuildApplication subWndApp;
        private GUIWndSubGuildInvitation subWndInv;
        /// <summary> the page opened (OpenWnd); the show picks it </summary>
        private NoneGuildTogType type;
    }
}
