/*
 * Popup of actions on a chosen player: view their city, send mail, change their guild job or kick
 * them. It holds either a GuildMemberBasicInfo or a GuildMemberInfo, depending on which
 * OpenViewInfo overload was called. The view and mail handlers use basicInfo when it is set and
 * otherwise fall back to memberInfo, while the job-change and kick handlers read memberInfo only.
 * Both records are cleared on hide and discard, so a later open starts from only the record it
 * passes.
 */
using UnityEngine;
using SLGGame.RefData;
using GarvaFen;


namespace SLGGame
{
    /// <summary>
    /// 查看玩家详细资料
    /// </summary>
    public partial class GUIWndSubGuildViewInfo : _ATALBasicUISubWnd<GUIMonoSubGuildViewInfo>
    {
        public GUIWndSubGuildViewInfo( GUIMonoSubGuildViewInfo _wnd ) : base( _wnd )
        {
        }

        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick( wnd.btnClose , OnClickClose );
            ALUGUICommon.combineBtnClick( wnd.btnViewInfo , OnClickViewInfo );
            ALUGUICommon.combineBtnClick( wnd.btnSendMail , OnClickSendMail );
            ALUGUICommon.combineBtnClick( wnd.btnJobChange , OnClickJobChange );
            ALUGUICommon.combineBtnClick( wnd.btnKickoutGuild , OnClickKickoutGuild );
            ALUGUICommon.setGameObjEnable( wnd.btnSendMail );
            ALUGUICommon.setGameObjEnable( wnd.btnViewInfo );
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
            basicInfo = null;
            memberInfo = null;
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
            basicInfo = null;
            memberInfo = null;
        }
        
        /// <summary>
        /// 打开查看界面
        /// </summary>
        public void OpenViewInfo( GuildMemberBasicInfo _info )
        {
            basicInfo = _info;
            // The basic-record overload hides job change and kick. Those handlers read memberInfo,
            // which this overload leaves unset.
            ALUGUICommon.setGameObjDisable( wnd.btnAssistDefense );
            ALUGUICommon.setGameObjDisable( wnd.btnJobChange );
            ALUGUICommon.setGameObjDisable( wnd.btnKickoutGuild );
            showWnd();
        }
        public void OpenViewInfo( GuildMemberInfo _info )
        {
            memberInfo = _info;
            // Both buttons compare the viewer's job number with the target's. Job change needs the
            // viewer's value to be lower and at most 0; kick needs it lower and at most 1. For
            // example, viewer 1 and target 3 shows kick but not job change, and viewer 0 and
            // target 0 shows neither.
            ALUGUICommon.setGameObjEnable( wnd.btnJobChange , (int)Singleton<GuildMgr>.instance.memberInfo.guildJob < (int)_info.guildJob && (int)Singleton<GuildMgr>.instance.memberInfo.guildJob <= 0 );
            ALUGUICommon.setGameObjEnable( wnd.btnKickoutGuild, (int)Singleton<GuildMgr>.instance.memberInfo.guildJob < (int)_info.guildJob && (int)Singleton<GuildMgr>.instance.memberInfo.guildJob <= 1);
            showWnd();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        public void OnClickClose(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndGuild , GUIMonoGuild>.instance.WndSubViewInfo.hideWnd();
        }

        public void OnClickViewInfo( GameObject _go )
        {
            var data = new PlayerBaseInfo();
            // Each field picks the basic record when it is set. A basic record is sent with guild
            // id 0 and an empty guild name and code. A member record gets the guild id, name and
            // code from the viewer's own guild info.
            data.uid = basicInfo != null ? basicInfo.uid : memberInfo.uid;
            data.name = basicInfo != null ? basicInfo.name : memberInfo.name;
            data.guildId = basicInfo != null ? 0 : Singleton<GuildMgr>.instance.guildInfo.guildSid;
            data.guildName = basicInfo != null ? string.Empty : Singleton<GuildMgr>.instance.guildInfo.guildName;
            data.guildCode = basicInfo != null ? string.Empty : Singleton<GuildMgr>.instance.guildInfo.guildCode;

            // The callback given with the player data reopens the guild window through
            // OpenWndWithLast. After registering it, the city lookup request is sent for the same
            // uid.
            Singleton<OtherPlayerCityBuildingMgr>.instance.SetOtherPlayerInfo(data, () =>
            {
                SLGBasicUIWnd<GUIWndGuild, GUIMonoGuild>.instance.OpenWndWithLast();
            });
            WCGGSClientListener.instance.sendMesByLog(Writer_013_MainCity.make_013_009_LookOverOtherCity(data.uid));
        }

        /// <summary>
        /// 发送邮件
        /// </summary>
        public void OnClickSendMail(GameObject _go)
        {
           // Prefers the basic-info record when one is set, otherwise uses memberInfo.
           SLGBasicUIWnd<GUIWndEditMail , GUIMonoEditMail>.instance.OpenWindow( basicInfo != null ? basicInfo.name : memberInfo.name , basicInfo != null ? basicInfo.uid : memberInfo.uid );
            hideWnd();
        }

        /// <summary>
        /// 职位调整
        /// </summary>
        public void OnClickJobChange(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndGuildJobSet , GUIMonoGuildJobSet>.instance.OpenGuildJobSet(memberInfo);
            hideWnd();
        }

        /// <summary>
        /// 踢出联盟
        /// </summary>
        public void OnClickKickoutGuild(GameObject _go)
        {
            // The localized confirm text is formatted with the member's name. The kick request and
            // the hide run only from the dialog's confirm callback, so cancelling sends nothing.
            SLGBasicUIWnd<GUIWndGeneralConfirm , GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(string.Format(SLGLanguageSqlite.instance.GetLanguage("GuildKickOutConfirm"), memberInfo.name), () =>
            {
                Singleton<GuildMgr>.instance.Send_GCWriter_010_032_GuildPresidentKick(memberInfo.uid);
                hideWnd();
            });
        }
    }
}
