/*
 * Drives one row of the guild invitation list. It shows the inviting guild's info, wires the look,
 * accept and reject buttons, and keeps the validity label current from the once-per-second timer
 * message. SetItem must run before any click or timer tick, because every handler reads the stored
 * info. Accept sends the guild join request and reject sends the refuse-invitation request, both
 * keyed by the guild's sid. The look button hands the info to whatever delegate the owning grid
 * attached.
 */
using GarvaFen;
using SLProtocol;

namespace SLGGame
{
    public partial class GUIWndGuildInviteListItem : GUIWndGuildListItem
    {
        public GUIWndGuildInviteListItem(GUIMonoGuildListItem _wnd) :
            base(_wnd)
        {
        }

        protected override void _onBtnEventInit()
        {
            ALUGUICommon.combineBtnClick(wnd.btnLookInfo, OnClickSearch);
            ALUGUICommon.combineBtnClick(wnd.btnAccept, OnClickAccept);
            ALUGUICommon.combineBtnClick(wnd.btnReject, OnClickReject);
        }

        protected override void _onInitRegisterMsg()
        {
            // Paired with the unregister below; while registered, the handler runs on each
            // TimerInSecond message.
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, _onUpdateInviteValidtyPeriod);
        }

        protected override void _onInitUnregisterMsg()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, _onUpdateInviteValidtyPeriod);
        }

        public void SetItem(GuildInvitationInfo _info)
        {
            info = _info;
            SetGuildInfo(_info);
            ALUGUICommon.setGameObjEnable(wnd.btnAccept);
            ALUGUICommon.setGameObjEnable(wnd.btnReject);
            ALUGUICommon.setGameObjEnable(wnd.txtValidtyPeriod.gameObject);                    
        }

        private void OnClickSearch(UnityEngine.GameObject _go)
        {
            if (_m_dClickItemDelegate != null)
            {
                _m_dClickItemDelegate(info);
            }
        }

        private void OnClickAccept(UnityEngine.GameObject _go)
        {
            //发送公会申请加入接口
            Singleton<GuildMgr>.instance.Send_GCWriter_010_008_GuildMemberJoin(info.guildSid);
        }

        private void OnClickReject(UnityEngine.GameObject _go)
        {
            //发送取消公会邀请协议
            Singleton<GuildMgr>.instance.Send_GCWriter_010_007_GuildMemberRefuseInvitation(info.guildSid);
        }

        private void _onUpdateInviteValidtyPeriod(object _objs)
        {
            // Seconds left between the invitation's validity time and the client clock. Zero or
            // below means the invitation has lapsed, and it is refused automatically on that tick.
            double value = TimeUtil.GetDeltaTimeInSeconds(info.validtyPeriod, TimeUtil.GetCurrentTimeByClient());
            if (value <= 0)
            {
                //发送取消公会邀请协议
                Singleton<GuildMgr>.instance.Send_GCWriter_010_007_GuildMemberRefuseInvitation(info.guildSid);
            }
            else
            {
                // The label shows the validity time itself, formatted through the localized
                // GuildInvitationExpiryDate pattern, not the remaining seconds computed above.
                string txt = string.Format(SLGLanguageSqlite.instance.GetLanguage("GuildInvitationExpiryDate"), info.validtyPeriod);
                ALUGUICommon.setLabelTxt(wnd.txtValidtyPeriod, txt);
            }
        }
    }
}
