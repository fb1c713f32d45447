/*
 * One row of the joinable-guild list. It shows the guild's info and displays only the apply,
 * applied or join button that matches the entry's apply state. Apply sends a membership
 * application, join sends a direct join request, and applied only shows a localized tip. The look
 * button forwards the info to the delegate set by the owning grid.
 */
using GarvaFen;


namespace SLGGame
{
    public partial class GUIWndGuildJoinListItem : GUIWndGuildListItem
    {
        public GUIWndGuildJoinListItem(GUIMonoGuildListItem _wnd):
            base(_wnd)
        {
        }

        protected override void _onBtnEventInit()
        {
            ALUGUICommon.combineBtnClick(wnd.btnLookInfo, OnClickSearch);
            ALUGUICommon.combineBtnClick(wnd.btnJoin, OnClickJoin);
            ALUGUICommon.combineBtnClick(wnd.btnApply, OnClickApply);
            ALUGUICommon.combineBtnClick(wnd.btnApplyed, OnClickApplyed);
        }

        protected override void _onInitRegisterMsg()
        {

        }

        protected override void _onInitUnregisterMsg()
        {

        }

        public void SetItem(GuildApplyInfo _info)
        {
            info = _info;
            SetGuildInfo(_info);
            SetBtnState(_info);
        }

        public void SetBtnState(GuildApplyInfo _info)
        {
            // Each button is visible only when appState matches its own state, so a state other
            // than these three hides all of them.
            ALUGUICommon.setGameObjEnable(wnd.btnApply, _info.appState == GuildApplyState.Apply);
            ALUGUICommon.setGameObjEnable(wnd.btnApplyed, _info.appState == GuildApplyState.Applyed);
            ALUGUICommon.setGameObjEnable(wnd.btnJoin, _info.appState == GuildApplyState.Join);
        }

        private void OnClickSearch(UnityEngine.GameObject _go)
        {
            // The grid attaches this delegate on the row's first refresh; without it, the look
            // button does nothing.
            if (_m_dClickItemDelegate != null)
            {
                _m_dClickItemDelegate(info);
            }
        }

        private void OnClickJoin(UnityEngine.GameObject _go)
        {
            Singleton<GuildMgr>.instance.Send_GCWriter_010_008_GuildMemberJoin(info.guildSid);
        }

        private void OnClickApply(UnityEngine.GameObject _go)
        {
            Singleton<GuildMgr>.instance.Send_GCWriter_010_003_GuildMemberApply(info.guildSid);
        }

        private void OnClickApplyed(UnityEngine.GameObject _go)
        {
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildApplyed"));
        }
    }
}
