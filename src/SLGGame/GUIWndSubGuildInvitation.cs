/*
 * Shows the player's pending guild invitations. On each show it loads GuildMgr's invitation list
 * into a grid sub-view and toggles a placeholder when that list is empty.
 */
using GarvaFen;
using XLua;

namespace SLGGame
{
    [Hotfix]
    public class GUIWndSubGuildInvitation : _ATALBasicUISubWnd<GUIMonoSubGuildInvitation>
    {
        public GUIWndSubGuildInvitation(GUIMonoSubGuildInvitation _wnd) : base(_wnd) { }

        private GUIWndGuildInviteGrid wndInviteGrid;

        #region override
        protected override void _onWndInitDone()
        {
            // The grid exists only if the mono has a grid component; later steps check for it.
            if (null != wnd.monoInviteGrid)
                wndInviteGrid = new GUIWndGuildInviteGrid(wnd.monoInviteGrid);
        }

        protected override void _onShowWnd()
        {
            if (wndInviteGrid != null)
            {
                // The list is loaded again on every show, so it reflects GuildMgr's current
                // invitations.
                wndInviteGrid.SetItemList(Singleton<GuildMgr>.instance.guildInvitList);
                wndInviteGrid.showWnd();
            }

            // The empty-state placeholder is set even when no grid exists.
            ALUGUICommon.setGameObjEnable(wnd.goNoInvite, Singleton<GuildMgr>.instance.guildInvitList.Count == 0);
        }

        protected override void _onHideWnd() { }

        protected override void _onReset() { }

        protected override void _onDiscard() { }
        #endregion
    }
}
