/*
 * Pop-up for changing a guild member's job. OpenGuildJobSet stores the target member and then
 * shows the window. On show, the permission row for the local player's own job is looked up, and
 * the president and vice-president buttons are shown only to the guild president. Each job button
 * funnels into OnChangeJob. It answers a no-op change with a tip; otherwise it asks for
 * confirmation and, once confirmed, sends the job update for the stored member and closes.
 */
using GarvaFen;
using SLProtocol;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndGuildJobSet : SLGBasicUIWnd<GUIWndGuildJobSet, GUIMonoGuildJobSet>
    {
        public GUIWndGuildJobSet() : base(EALUIWndLayer.ADDITION)
        {
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoGuildJobSet.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoGuildJobSet.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnPresident, OnClickPresident);
            ALUGUICommon.combineBtnClick(wnd.btnVicePresident, OnClickVicePresident);
            ALUGUICommon.combineBtnClick(wnd.btnGuardian, OnClickGuardian);
            ALUGUICommon.combineBtnClick(wnd.btnElite, OnClickElite);
            ALUGUICommon.combineBtnClick(wnd.btnMember, OnClickMember);
        }

        protected override void _onShowWnd()
        {
            // The key is the viewer's own job from GuildMgr as an integer plus one, so job value 2
            // reads row 3. This is not the member being edited.
            refJurisdiction = GuildJurisdictionDocTable.GuildJurisdictionDocsByKey((int)Singleton<GuildMgr>.instance.memberInfo.guildJob + 1);
            // Only a president may appoint a president or vice president, so those two buttons are
            // hidden for everyone else. The lower job buttons are not touched here.
            ALUGUICommon.setGameObjEnable(wnd.btnPresident, Singleton<GuildMgr>.instance.IsPresident());
            ALUGUICommon.setGameObjEnable(wnd.btnVicePresident, Singleton<GuildMgr>.instance.IsPresident());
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

        private void OnClickClose(UnityEngine.GameObject _go)
        {
            hideWnd();
        }

        private void OnChangeJob(GuildJob _job)
        {
            // memberInfo here is the target stored by OpenGuildJobSet. Picking the job they
            // already hold only shows the GuildSameJob tip with the job's localized name, and
            // nothing is sent.
            if (memberInfo.guildJob == _job)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(string.Format(SLGLanguageSqlite.instance.GetLanguage("GuildSameJob"), SLGLanguageSqlite.instance.GetLanguage(_job.ToString())));
                return;
            }

            // Handing over the presidency uses its own leader confirmation text. Any other job
            // uses a generic message filled with the job's localized name.
            string info = (_job != GuildJob.President) ? string.Format(SLGLanguageSqlite.instance.GetLanguage("GuildJobSetConfirm"), SLGLanguageSqlite.instance.GetLanguage(_job.ToString())) :
                SLGLanguageSqlite.instance.GetLanguage("GuildJobSetLeaderConfirm");
            // The update is sent only from the confirm callback, so nothing reaches the server
            // unless the dialog is confirmed.
            SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(info, () =>
            {
                // Sends the target member's uid together with the job's enum value as an int.
                Singleton<GuildMgr>.instance.Send_GCWriter_010_022_GuildJobUpdate(memberInfo.uid, (int)_job);
                hideWnd();
            }, null, true);
        }

        private void OnClickPresident(UnityEngine.GameObject _go)
        {
            OnChangeJob(GuildJob.President);
        }

        private void OnClickVicePresident(UnityEngine.GameObject _go)
        {
            OnChangeJob(GuildJob.VicePresident);
        }

        private void OnClickGuardian(UnityEngine.GameObject _go)
        {
            OnChangeJob(GuildJob.Guardian);
        }

        private void OnClickElite(UnityEngine.GameObject _go)
        {
            OnChangeJob(GuildJob.Elite);
        }

        private void OnClickMember(UnityEngine.GameObject _go)
        {
            OnChangeJob(GuildJob.Member);
        }

        public void OpenGuildJobSet(GuildMemberInfo _info)
        {
            // Must be stored before showWnd, since the job handlers read it once the window is
            // open.
            memberInfo = _info;
            showWnd();
        }
    }
}
