/*
 * Fills the application grid from GuildMgr's cached guildApplyList each time it is shown, and
 * shows a placeholder when that list is empty. No request is sent here, so the window shows
 * whatever the cache currently holds.
 */
namespace SLGGame
{
    using GarvaFen;

    public partial class GUIWndSubGuildApplication : _ATALBasicUISubWnd<GUIMonoSubGuildApplication>
    {
        public GUIWndSubGuildApplication(GUIMonoSubGuildApplication _wnd) : base(_wnd)
        {
        }

        protected override void _onWndInitDone()
        {
            if (null != base.wnd.monoApplyGrid)
            {
                this.wndApplyGrid = new GUIWndGuildApplyGrid(base.wnd.monoApplyGrid);
            }
        }

        protected override void _onShowWnd()
        {
            if (this.wndApplyGrid != null)
            {
                this.wndApplyGrid.SetItemList(Singleton<GuildMgr>.instance.guildApplyList);
                this.wndApplyGrid.showWnd();
            }
            ALUGUICommon.setGameObjEnable(base.wnd.goNoApplication, Singleton<GuildMgr>.instance.guildApplyList.Count == 0);
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }
    }
}
